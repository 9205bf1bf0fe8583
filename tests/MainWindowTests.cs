/*
 * Exercises the main window end to end. Each test builds an App, which points XDG_DATA_HOME at a
 * new temporary folder and shows Form1, then sets controls found by name, clicks buttons and reads
 * private fields by reflection. Previews are checked pixel by pixel with App.Picture, a 240 x 160
 * file in the source colour, and App.Changed, which counts pixels whose summed channel difference
 * from that colour exceeds 30. App.AnswerFileDialog must be armed before the click that opens a
 * modal dialog, because that click returns only once the dialog closes.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MarkITNow;
using Salamander.Windows.Forms;
using Xunit;

namespace MarkItNow.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void FirstStartOpensInEnglishAndWritesBothFiles()
        {
            // No mainconfig.xml is written beforehand, so the form must itself create both files
            // under Home and fall back to English.
            using (App app = new App())
            {
                Assert.True(File.Exists(Path.Combine(app.Home, "mainconfig.xml")));
                Assert.True(File.Exists(Path.Combine(app.Home, "wmsettings.xml")));
                Assert.Contains("<Language>English</Language>", File.ReadAllText(Path.Combine(app.Home, "mainconfig.xml")));
                Assert.Equal("Text watermark", app.C<CollapsiblePanel>("collapsiblePanel2").TitleText);
                Assert.Equal("Save settings", app.C<Button>("toolBarButton6").Text);
                Assert.Equal("Top Left", app.C<ComboBox>("comboBox2").Items[1]);
                Assert.Equal("All supported types", app.C<ComboBox>("comboBox4").Items[0]);
                Assert.False(app.C<CollapsiblePanel>("collapsiblePanel7").Visible);
                Assert.Equal(10, app.C<TrackBar>("trackBar1").Value);
            }
        }

        [Fact]
        public void PercentBoxesAreClampedAndKeepTheirValue()
        {
            using (App app = new App())
            {
                // textBox8 and textBox9 belong to comboBox1 and the other two to comboBox2. Index
                // 4 is the bottom-right anchor, as the preview tests show.
                foreach (string name in new string[] { "textBox8", "textBox9", "textBox11", "textBox10" })
                {
                    app.C<ComboBox>(name == "textBox8" || name == "textBox9" ? "comboBox1" : "comboBox2").SelectedIndex = 4;
                    app.C<TextBox>(name).Text = "150";
                    // 150 is clamped to 100 and shown back with a percent sign.
                    Assert.Equal("100 %", app.C<TextBox>(name).Text);
                }
                // The clamped 100 % reaches each anchor as 1, so percentages are stored as
                // fractions.
                Assert.Equal(1f, app.Form.wm.aImage.fAlignV);
                Assert.Equal(1f, app.Form.wm.aImage.fAlignH);
                Assert.Equal(1f, app.Form.wm.aText.fAlignV);
                Assert.Equal(1f, app.Form.wm.aText.fAlignH);
                app.C<TextBox>("textBox5").Text = "150";
                Assert.Equal("100 %", app.C<TextBox>("textBox5").Text);
                Assert.Equal(20, app.C<TrackBar>("trackBar2").Value);
            }
        }

        [Fact]
        public void SettingsAreNotLoadedAtStartWhenThePreferenceIsClear()
        {
            using (App app = new App())
            {
                app.F<Form2>("formPreferences").checkBox4.Checked = false;
                app.C<TextBox>("textBox1").Text = "From the file";
                app.Click("toolBarButton6");
                // toolBarButton6 has just saved the text to wmsettings.xml. Only LoadAtStart
                // differs from the default config written here.
                File.WriteAllText(Path.Combine(app.Home, "mainconfig.xml"), App.MainConfig("English", "False").Replace("<LoadAtStart>True", "<LoadAtStart>False"));
                app.Form.Dispose();
                // Start builds a new Form1 on the same Home, since XDG_DATA_HOME still points at
                // Root. The saved text would appear only if settings were loaded at start.
                app.Start();
                Assert.NotEqual("From the file", app.C<TextBox>("textBox1").Text);
            }
        }

        [Fact]
        public void PolishStartKeepsTheDesignerCaptions()
        {
            // The Polish config exists before the first Form1 is built, so captions, list items
            // and the language choice on the preferences form all follow it.
            using (App app = new App(App.MainConfig("Polski", "False")))
            {
                Assert.Equal("Znak wodny - tekst", app.C<CollapsiblePanel>("collapsiblePanel2").TitleText);
                Assert.Equal("Zapisz ustawienia", app.C<Button>("toolBarButton6").Text);
                Assert.Equal("Góra lewo", app.C<ComboBox>("comboBox2").Items[1]);
                Assert.Equal("Wszystkie obsługiwane typy", app.C<ComboBox>("comboBox4").Items[0]);
                Assert.Equal(1, app.F<Form2>("formPreferences").comboBox2.SelectedIndex);
            }
        }

        [Fact]
        public void LowResolutionStartIsScaled()
        {
            // With LowResolution True, bScale is set, the window becomes 785 x 532 and the panel
            // images are 18 pixels wide.
            using (App app = new App(App.MainConfig("English", "True")))
            {
                Assert.True(app.F<bool>("bScale"));
                Assert.Equal(new Size(785, 532), app.Form.Size);
                Assert.Equal(18, app.C<CollapsiblePanel>("collapsiblePanel1").Image.Width);
            }
        }

        [Fact]
        public void DonateOpensTheDonationPage()
        {
            using (App app = new App())
            {
                // A script named xdg-open is put first on PATH and writes its argument to a file.
                // Opened then returns the address button9 asked the system to open.
                app.StandInOpener();
                app.Click("button9");
                Assert.Equal("http://www.donate-site.example/index.php?page=donations", app.Opened());
                Assert.True(app.Form.Visible);
            }
        }

        [Fact]
        public void TextPreviewDrawsTheTextAtTheChosenAnchor()
        {
            using (App app = new App())
            {
                // With the default text anchor, the text falls within the top-left 60 x 25, and
                // the bottom-right quarter keeps the source colour.
                app.Picture("a.png", ImageFormat.Png);
                app.OpenInput();
                Image shown = app.C<QAlbum.ScalablePictureBox>("pictureBox1").Picture;
                Assert.Equal(new Size(240, 160), shown.Size);
                Assert.True(App.Changed(shown, new Rectangle(0, 0, 60, 25)) > 0);
                Assert.Equal(0, App.Changed(shown, new Rectangle(120, 80, 120, 80)));

                // Index 4 moves the text to the bottom-right 60 x 25, leaving the top-left 100 x
                // 60 untouched.
                app.C<ComboBox>("comboBox2").SelectedIndex = 4;
                shown = app.C<QAlbum.ScalablePictureBox>("pictureBox1").Picture;
                Assert.Equal(0, App.Changed(shown, new Rectangle(0, 0, 100, 60)));
                Assert.True(App.Changed(shown, new Rectangle(180, 135, 60, 25)) > 0);

                // bad.png holds text, not a picture. Selecting it in the list must still leave a
                // picture with a width in the preview.
                File.WriteAllText(Path.Combine(app.Input, "bad.png"), "not a picture");
                app.C<ComboBox>("comboBox4").SelectedIndex = 4;
                CheckedListBox list = app.C<CheckedListBox>("checkedListBox1");
                list.SelectedIndex = list.Items.IndexOf("bad.png");
                Assert.True(app.C<QAlbum.ScalablePictureBox>("pictureBox1").Picture.Width > 0);
            }
        }

        [Fact]
        public void ImagePreviewDrawsTheChosenPictureAtItsAnchor()
        {
            using (App app = new App())
            {
                app.Picture("a.png", ImageFormat.Png);
                // With checkBox2 cleared, (10, 10), where the text preview draws by default, keeps
                // the source colour below.
                app.C<CheckBox>("checkBox2").Checked = false;
                // Text that is not a number leaves both image scales at 1, so the mark is drawn at
                // its own 40 x 30 size.
                app.C<TextBox>("textBox14").Text = "x";
                app.C<TextBox>("textBox16").Text = "y";
                Assert.Equal(new PointF(1f, 1f), new PointF(app.Form.wm.imageScaleX, app.Form.wm.imageScaleY));
                app.OpenInput();
                app.ChooseMark();

                Assert.True(app.C<CheckBox>("checkBox3").Checked);
                Bitmap shown = new Bitmap(app.C<QAlbum.ScalablePictureBox>("pictureBox1").Picture);
                // At the bottom right of 240 x 160, a 40 x 30 mark covers x 200 to 239 and y 130
                // to 159. So (220, 145) is red, and (195, 125), just above and to the left of it,
                // is not.
                Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(220, 145).ToArgb());
                Assert.Equal(App.Source.ToArgb(), shown.GetPixel(195, 125).ToArgb());
                Assert.Equal(App.Source.ToArgb(), shown.GetPixel(10, 10).ToArgb());

                string bad = Path.Combine(app.Root, "bad.png");
                File.WriteAllText(bad, "not a picture");
                // Browsing to an unreadable file keeps the earlier mark, both in pictureBox2 and
                // in wmFileW.
                App.AnswerFileDialog(bad);
                app.Click("button10");
                Assert.Equal(new Size(40, 30), app.C<PictureBox>("pictureBox2").Image.Size);
                Assert.Equal(Path.Combine(app.Root, "mark.png"), app.Form.wm.wmFileW);
            }
        }

        [Fact]
        public void SettingsAreSavedAndLoadedAgain()
        {
            using (App app = new App())
            {
                app.F<Form2>("formPreferences").checkBox4.Checked = false;
                TextBox text = app.C<TextBox>("textBox1");
                ComboBox anchor = app.C<ComboBox>("comboBox2");
                text.Text = "Saved text";
                anchor.SelectedIndex = 4;
                // toolBarButton6 saves to wmsettings.xml under Home, and toolBarButton8 reads that
                // file back, restoring the text and the anchor index.
                app.Click("toolBarButton6");
                Assert.Contains("Saved text", File.ReadAllText(Path.Combine(app.Home, "wmsettings.xml")));

                text.Text = "Other";
                anchor.SelectedIndex = 2;
                app.Click("toolBarButton8");
                Assert.Equal("Saved text", text.Text);
                Assert.Equal(4, anchor.SelectedIndex);

                string chosen = Path.Combine(app.Root, "chosen.xml");
                text.Text = "In a chosen file";
                // The second item of contextMenu2 saves to a file picked in a dialog, and that of
                // contextMenu1 loads from one.
                App.AnswerFileDialog(chosen);
                app.F<ContextMenu>("contextMenu2").MenuItems[1].PerformClick();
                Assert.Contains("In a chosen file", File.ReadAllText(chosen));

                text.Text = "Other";
                App.AnswerFileDialog(chosen);
                app.F<ContextMenu>("contextMenu1").MenuItems[1].PerformClick();
                Assert.Equal("In a chosen file", text.Text);
            }
        }
    }
}
