/*
 * Drives a fresh PDF3DForm on the shared UI thread through Ui.Run and checks how its controls
 * mirror the in-memory state: loading the default and another state file, writing edits back,
 * choosing, ordering and viewing input files, and picking the output. Private fields and handlers
 * are reached by reflection, with a null form for static fields such as stateFile, fileSet and
 * pdf3DFile. Modal boxes and file dialogs are answered by arming Ui.Answer or Ui.Choose before the
 * click that opens them, since the click blocks until the box closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PDF3DAuto.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartShowsTheDefaultStateAndFiltersTheKnownExtensions()
        {
            Ui.Run(form =>
            {
                // The form starts from default.pdf3dsettings beside the test binaries, so each
                // expected value is read from that same file rather than written here.
                string state = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.pdf3dsettings");
                XElement x = XElement.Load(state);
                XElement color = x.Element("UseBackgroundColor").Element("Color");
                XElement color2 = x.Element("UseBackgroundColor").Element("AdditionalColor");
                Assert.Equal(state, Ui.Get<TextBox>(form, "stateTextBox").Text);
                Assert.Equal((string)color.Attribute("red"), Ui.Get<TextBox>(form, "rcolorBox").Text);
                Assert.Equal((string)color.Attribute("green"), Ui.Get<TextBox>(form, "gcolorBox").Text);
                Assert.Equal((string)color.Attribute("blue"), Ui.Get<TextBox>(form, "bcolorBox").Text);
                Assert.Equal((string)color2.Attribute("red"), Ui.Get<TextBox>(form, "r2colorBox").Text);
                Assert.Equal((string)color2.Attribute("green"), Ui.Get<TextBox>(form, "g2colorBox").Text);
                Assert.Equal((string)color2.Attribute("blue"), Ui.Get<TextBox>(form, "b2colorBox").Text);
                // The check box counts as set only when the attribute is exactly "true".
                Assert.Equal((string)x.Element("ShowToolBar").Attribute("value") == "true", Ui.Get<CheckBox>(form, "toolBarCheck").Checked);
                // lightLists maps the combo box index to the scheme name stored in the state.
                Assert.Equal((string)x.Element("PDF3DSceneOptions").Attribute("lightingScheme"),
                    Ui.Get<string[]>(form, "lightLists")[Ui.Get<ComboBox>(form, "lightComboBox").SelectedIndex]);
                Assert.Equal((string)x.Element("Preview").Element("Text").Attribute("value"), Ui.Get<TextBox>(form, "altTextBox").Text);
                Assert.Equal((string)x.Element("ShowPDFAfterClose").Attribute("value") == "true", Ui.Get<CheckBox>(form, "showPDFCheck").Checked);

                string filter = Ui.Get<string>(form, "fileFilter");
                foreach (string ext in Ui.Get<Dictionary<string, string>>(form, "interfaceList").Keys)
                {
                    // Every extension key of interfaceList must appear in the open dialog's filter
                    // as an asterisk pattern ended by a semicolon, so adding a key also offers it
                    // in the dialog.
                    Assert.Contains("*" + ext + ";", filter);
                }
            });
        }

        [Fact]
        public void ShowAfterRunFollowsItsCheckBoxBothWays()
        {
            Ui.Run(form =>
            {
                CheckBox check = Ui.Get<CheckBox>(form, "showPDFCheck");
                XElement show = Ui.Get<XElement>(null, "stateFile").Element("ShowPDFAfterClose");
                // Each toggle must rewrite ShowPDFAfterClose in the static state element at once;
                // both directions are checked, so an update that only works one way fails.
                check.Checked = !check.Checked;
                Assert.Equal(check.Checked ? "true" : "false", (string)show.Attribute("value"));
                check.Checked = !check.Checked;
                Assert.Equal(check.Checked ? "true" : "false", (string)show.Attribute("value"));
            });
        }

        [Fact]
        public void TheHelpFileShipsBesideTheExecutable()
        {
            Ui.Run(form =>
            {
                // pdfHelp is a name relative to runPath, the folder the help file is expected in.
                Assert.True(File.Exists(Path.Combine(Ui.Get<string>(null, "runPath"), Ui.Get<string>(null, "pdfHelp"))));
            });
        }

        static string[] Files(PDF3DForm form)
        {
            // Lists each row of the static 3dfile table as its first and second column joined by a
            // colon, such as a.obj:1, so row order and each file's number are checked together.
            return Ui.Get<DataSet>(null, "fileSet").Tables["3dfile"].Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray();
        }

        [Fact]
        public void InputFilesAreListedInPathOrderAndAnUnknownExtensionIsRefused()
        {
            string dir = Ui.Folder("B.stl", "a.obj", "c.txtx");
            Ui.Run(form =>
            {
                // The dialog hands back B.stl before a.obj, yet the list and table hold a.obj
                // first. Files are sorted by path, and not in ordinal order, where upper-case B
                // would come first.
                Ui.Choose(Path.Combine(dir, "B.stl"), Path.Combine(dir, "a.obj"));
                Ui.Click(form, "select_objs_button_Click");
                Assert.Equal(new object[] { "a.obj", "B.stl" }, Ui.Get<ListBox>(form, "objListBox").Items.Cast<object>());
                // Numbers are given in the sorted order, starting from 1.
                Assert.Equal(new[] { "a.obj:1", "B.stl:2" }, Files(form));
                Assert.Equal("ファイル数：2", Ui.Get<Label>(form, "nfilesLabel").Text);

                Ui.Choose(Path.Combine(dir, "c.txtx"));
                // c.txtx has no entry in interfaceList, so the selection raises an Error box,
                // answered by the armed OK.
                Ui.Answer("OK");
                Ui.Click(form, "select_objs_button_Click");
                Assert.Equal("Error", Ui.LastBox);
                // A refused selection also clears the two files chosen before, rather than keeping
                // them.
                Assert.Equal("ファイル数：0", Ui.Get<Label>(form, "nfilesLabel").Text);
            });
        }

        [Fact]
        public void SimpleShowsTheListAndAdvancedTheGrid()
        {
            Ui.Run(form =>
            {
                ListBox list = Ui.Get<ListBox>(form, "objListBox");
                DataGridView grid = Ui.Get<DataGridView>(form, "objGridView");
                Ui.Get<RadioButton>(form, "multiButton").Checked = true;
                // Advanced mode shows the grid and simple mode the list; only one of them is
                // visible at a time.
                Assert.True(grid.Visible && !list.Visible);
                Ui.Get<RadioButton>(form, "singleButton").Checked = true;
                Assert.True(list.Visible && !grid.Visible);
            });
        }

        [Fact]
        public void UpAndDownMoveTheSelectedFileInBothViews()
        {
            string dir = Ui.Folder("a.stl", "b.stl", "c.stl");
            Ui.Run(form =>
            {
                Ui.Choose(Path.Combine(dir, "a.stl"), Path.Combine(dir, "b.stl"), Path.Combine(dir, "c.stl"));
                Ui.Click(form, "select_objs_button_Click");
                ListBox list = Ui.Get<ListBox>(form, "objListBox");
                list.SelectedIndex = 2;
                // Up on the last item swaps it with the one above. The table rows move with it and
                // keep their numbers, so c.stl stays 3.
                Ui.Click(form, "upButton_Click");
                Assert.Equal(new object[] { "a.stl", "c.stl", "b.stl" }, list.Items.Cast<object>());
                Assert.Equal(new[] { "a.stl:1", "c.stl:3", "b.stl:2" }, Files(form));

                list.SelectedIndex = 0;
                // Down on the first item swaps it with the second, and the selection follows the
                // moved file to index 1.
                Ui.Click(form, "downButton_Click");
                Assert.Equal(new object[] { "c.stl", "a.stl", "b.stl" }, list.Items.Cast<object>());
                Assert.Equal(new[] { "c.stl:3", "a.stl:1", "b.stl:2" }, Files(form));
                Assert.Equal(1, list.SelectedIndex);
            });
        }

        [Fact]
        public void AnotherStateIsLoadedAndShown()
        {
            string dir = Ui.Folder();
            string state = Path.Combine(dir, "other.pdf3dsettings");
            XElement x = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.pdf3dsettings"));
            // Only three values differ from the default, so each assertion shows that the loaded
            // file, not the default, reached the controls.
            x.Element("UseBackgroundColor").Element("AdditionalColor").SetAttributeValue("green", "17");
            x.Element("PDF3DSceneOptions").SetAttributeValue("lightingScheme", "Night");
            x.Element("Preview").Element("Text").SetAttributeValue("value", "other");
            x.Save(state);
            Ui.Run(form =>
            {
                Ui.Choose(state);
                Ui.Click(form, "xml_button_Click");
                Assert.Equal(state, Ui.Get<TextBox>(form, "stateTextBox").Text);
                Assert.Equal("17", Ui.Get<TextBox>(form, "g2colorBox").Text);
                // Night sits at index 4 of lightLists.
                Assert.Equal(4, Ui.Get<ComboBox>(form, "lightComboBox").SelectedIndex);
                Assert.Equal("other", Ui.Get<TextBox>(form, "altTextBox").Text);
            });
        }

        [Fact]
        public void TheSettingsControlsWriteIntoTheState()
        {
            Ui.Run(form =>
            {
                XElement state = Ui.Get<XElement>(null, "stateFile");
                string[] boxes = { "rcolorBox", "gcolorBox", "bcolorBox", "r2colorBox", "g2colorBox", "b2colorBox" };
                for (int i = 0; i < boxes.Length; i++)
                {
                    // The six boxes get 10 to 15, in red, green, blue order for the main color and
                    // then the additional one.
                    Ui.Get<TextBox>(form, boxes[i]).Text = (10 + i).ToString();
                }
                XElement color = state.Element("UseBackgroundColor").Element("Color");
                XElement color2 = state.Element("UseBackgroundColor").Element("AdditionalColor");
                Assert.Equal(new[] { "10", "11", "12", "13", "14", "15" }, new[] {
                    (string)color.Attribute("red"), (string)color.Attribute("green"), (string)color.Attribute("blue"),
                    (string)color2.Attribute("red"), (string)color2.Attribute("green"), (string)color2.Attribute("blue") });

                CheckBox toolBar = Ui.Get<CheckBox>(form, "toolBarCheck");
                toolBar.Checked = !toolBar.Checked;
                Assert.Equal(toolBar.Checked ? "true" : "false", (string)state.Element("ShowToolBar").Attribute("value"));
                // Index 11 of lightLists is Headlamp; the state takes the scheme name, not the
                // index.
                Ui.Get<ComboBox>(form, "lightComboBox").SelectedIndex = 11;
                Assert.Equal("Headlamp", (string)state.Element("PDF3DSceneOptions").Attribute("lightingScheme"));
                Ui.Get<TextBox>(form, "altTextBox").Text = "alt";
                Assert.Equal("alt", (string)state.Element("Preview").Element("Text").Attribute("value"));
            });
        }

        [Fact]
        public void TheOutputIsChosenOrTyped()
        {
            string dir = Ui.Folder();
            Ui.Run(form =>
            {
                // The save dialog's name box receives the path before Save is pressed.
                Ui.Answer("Save", Path.Combine(dir, "chosen.pdf"));
                Ui.Click(form, "select_out_button_Click");
                Assert.Equal(Path.Combine(dir, "chosen.pdf"), Ui.Get<TextBox>(form, "outTextBox").Text);
                // Typing into the box updates the static pdf3DFile without any dialog.
                Ui.Get<TextBox>(form, "outTextBox").Text = Path.Combine(dir, "typed.pdf");
                Assert.Equal(Path.Combine(dir, "typed.pdf"), Ui.Get<string>(null, "pdf3DFile"));
            });
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            Ui.Run(form =>
            {
                // The handler closes the form, and a form opened with Show is disposed on close.
                Ui.Click(form, "close_button_Click");
                Assert.True(form.IsDisposed);
            });
        }
    }
}
