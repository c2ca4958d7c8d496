using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PDF3DAuto.Tests
{
    public class RunTests
    {
        /// <summary>
        /// Each line holds the annotation number, the interface name and the input paths,
        /// tab-separated.
        /// </summary>
        static string[] Log(string dir)
        {
            return File.ReadAllLines(Path.Combine(dir, "template_3D.log"));
        }

        [Fact]
        public void SimpleModeRunsOnePassAPlaceholderInListOrder()
        {
            string dir = Ui.Folder("template.pdf", "c.obj", "a.stl", "b.stl");
            Ui.Run(form =>
            {
                // Ui.Select picks template.pdf as the template and turns the run confirmation off.
                Ui.Select(form, dir, "c.obj", "a.stl", "b.stl");
                Ui.Click(form, "run_button_Click");

                // c.obj is picked first but sorts last, so it gets placeholder 3. The .stl files
                // get STL Interface and the .obj gets DCC Interface.
                Assert.Equal(new[] {
                    "1\tSTL Interface\t" + Path.Combine(dir, "a.stl"),
                    "2\tSTL Interface\t" + Path.Combine(dir, "b.stl"),
                    "3\tDCC Interface\t" + Path.Combine(dir, "c.obj") }, Log(dir));
                // No tmp_ state files remain after the passes here.
                Assert.Empty(Directory.GetFiles(dir, "tmp_*"));
                // The output name is the template name with _3D added.
                Assert.True(File.Exists(Path.Combine(dir, "template_3D.pdf")));
                Assert.Equal("変換終了！", Ui.Get<Label>(form, "statusLabel").Text);
            });
        }

        [Fact]
        public void AdvancedModeRunsOnePassAnAnnotationNumber()
        {
            string dir = Ui.Folder("template.pdf", "a.stl", "b.stl", "c.obj");
            Ui.Run(form =>
            {
                Ui.Select(form, dir, "a.stl", "b.stl", "c.obj");
                Ui.Get<RadioButton>(form, "multiButton").Checked = true;
                DataTable table = Ui.Get<DataSet>(null, "fileSet").Tables["3dfile"];
                // a.stl already holds 1, so setting b.stl to 1 and c.obj to 2 gives two passes,
                // the first with both STL files in row order.
                table.Rows[1]["アノテーション番号"] = 1;
                table.Rows[2]["アノテーション番号"] = 2;
                Ui.Click(form, "run_button_Click");

                Assert.Equal(new[] {
                    "1\tSTL Interface\t" + Path.Combine(dir, "a.stl") + "\t" + Path.Combine(dir, "b.stl"),
                    "2\tDCC Interface\t" + Path.Combine(dir, "c.obj") }, Log(dir));
            });
        }

        [Fact]
        public void MixedFileTypesInOnePlaceholderStopTheRun()
        {
            string dir = Ui.Folder("template.pdf", "a.stl", "c.obj");
            Ui.Run(form =>
            {
                Ui.Select(form, dir, "a.stl", "c.obj");
                Ui.Get<RadioButton>(form, "multiButton").Checked = true;
                // a.stl and c.obj under one number need different interfaces, which the run
                // refuses before any pass.
                Ui.Get<DataSet>(null, "fileSet").Tables["3dfile"].Rows[1]["アノテーション番号"] = 1;
                Ui.Answer("OK");
                Ui.Click(form, "run_button_Click");

                Assert.Equal("Error", Ui.LastBox);
                Assert.Equal("Error mixed filetypes.", Ui.Get<Label>(form, "statusLabel").Text);
                // No log means the generator never ran.
                Assert.False(File.Exists(Path.Combine(dir, "template_3D.log")));
            });
        }

        [Fact]
        public void WithTmpFileTheTemporaryStatesStayAndTheStateIsSavedAfterABackup()
        {
            string dir = Ui.Folder("template.pdf", "a.stl");
            string state = Path.Combine(dir, "mine.pdf3dsettings");
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "default.pdf3dsettings"), state);
            Ui.Run(form =>
            {
                Ui.Choose(state);
                Ui.Click(form, "xml_button_Click");
                // tmpFile 1 keeps the per-pass state tmp_1.pdf3dsettings in the input folder.
                Ui.Set(null, "tmpFile", 1);
                Ui.Select(form, dir, "a.stl");
                Ui.Click(form, "run_button_Click");

                XElement tmp = XElement.Load(Path.Combine(dir, "tmp_1.pdf3dsettings"));
                // The run drops EnableDocumentSecurity from the state and saves over the loaded
                // file. The .bk1 backup still holds the element, so the backup is taken before the
                // save.
                Assert.Null(tmp.Element("EnableDocumentSecurity"));
                Assert.Equal(Path.Combine(dir, "a.stl"), (string)tmp.Element("Assembly").Element("InputFileName").Attribute("value"));
                Assert.Null(XElement.Load(state).Element("EnableDocumentSecurity"));
                Assert.NotNull(XElement.Load(state + ".bk1").Element("EnableDocumentSecurity"));
            });
        }

        [Fact]
        public void TheRunChecksItsInputsAndAsksBeforeOverwritingAndRunning()
        {
            string dir = Ui.Folder("template.pdf", "a.stl");
            string template = Path.Combine(dir, "template.pdf");
            string output = Path.Combine(dir, "template_3D.pdf");
            Ui.Run(form =>
            {
                Label status = Ui.Get<Label>(form, "statusLabel");
                // The checks come in a fixed order: no input files, then no template chosen, then
                // a template that no longer exists. Each one stops the run with its own status
                // text.
                Ui.Click(form, "run_button_Click");
                Assert.Equal("入力ファイルが設定されていません。", status.Text);
                Ui.Choose(Path.Combine(dir, "a.stl"));
                Ui.Click(form, "select_objs_button_Click");
                Ui.Click(form, "run_button_Click");
                Assert.Equal("テンプレートPDFファイルを選択してください。", status.Text);
                Ui.Select(form, dir, "a.stl");
                File.Delete(template);
                Ui.Click(form, "run_button_Click");
                Assert.Equal("テンプレートPDFファイルが見つかりません。", status.Text);

                File.WriteAllText(template, "template");
                File.WriteAllText(output, "earlier");
                // An existing output raises a Confirm box, and Cancel leaves its earlier content.
                Ui.Answer("Cancel");
                Ui.Click(form, "run_button_Click");
                Assert.Equal("Confirm", Ui.LastBox);
                Assert.Equal("earlier", File.ReadAllText(output));

                // With confDialog 1 the run asks first; a Cancel there leaves only the copy.
                File.Delete(output);
                Ui.Set(null, "confDialog", 1);
                Ui.Answer("Cancel");
                Ui.Click(form, "run_button_Click");
                Assert.Equal("Confirm", Ui.LastBox);
                Assert.Equal("template", File.ReadAllText(output));
                Assert.False(File.Exists(Path.Combine(dir, "template_3D.log")));
            });
        }
    }
}
