using System;
using System.Collections.Generic;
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
                Assert.Equal((string)x.Element("ShowToolBar").Attribute("value") == "true", Ui.Get<CheckBox>(form, "toolBarCheck").Checked);
                Assert.Equal((string)x.Element("PDF3DSceneOptions").Attribute("lightingScheme"),
                    Ui.Get<string[]>(form, "lightLists")[Ui.Get<ComboBox>(form, "lightComboBox").SelectedIndex]);
                Assert.Equal((string)x.Element("Preview").Element("Text").Attribute("value"), Ui.Get<TextBox>(form, "altTextBox").Text);
                Assert.Equal((string)x.Element("ShowPDFAfterClose").Attribute("value") == "true", Ui.Get<CheckBox>(form, "showPDFCheck").Checked);

                string filter = Ui.Get<string>(form, "fileFilter");
                foreach (string ext in Ui.Get<Dictionary<string, string>>(form, "interfaceList").Keys)
                {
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
                Assert.True(File.Exists(Path.Combine(Ui.Get<string>(null, "runPath"), Ui.Get<string>(null, "pdfHelp"))));
            });
        }
    }
}
