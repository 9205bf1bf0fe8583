using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using MarkITNow;
using Salamander.Windows.Forms;
using Xunit;

namespace MarkItNow.Tests
{
    public class DialogTests
    {
        [Fact]
        public void PreferencesAreStoredAppliedOrCancelled()
        {
            using (App app = new App())
            {
                Form2 prefs = app.F<Form2>("formPreferences");
                App.WhenShown(prefs, delegate
                {
                    prefs.textBox1.Text = "80";
                    prefs.comboBox3.SelectedIndex = 1;
                    prefs.comboBox2.SelectedIndex = 1;
                    prefs.checkBox1.Checked = true;
                    prefs.button1.PerformClick();
                });
                app.Click("toolBarButton4");
                string config = File.ReadAllText(Path.Combine(app.Home, "mainconfig.xml"));
                Assert.Contains("<Transparency>80</Transparency>", config);
                Assert.Contains("<CheckingFile>Double-Click</CheckingFile>", config);
                Assert.Contains("<SaveAtExit>True</SaveAtExit>", config);
                Assert.Contains("<Language>Polski</Language>", config);
                Assert.Equal(0.8, app.Form.Opacity, 2);
                Assert.False(app.C<CheckedListBox>("checkedListBox1").CheckOnClick);
                Assert.Equal("Text watermark", app.C<CollapsiblePanel>("collapsiblePanel2").TitleText);

                App.WhenShown(prefs, delegate
                {
                    prefs.textBox1.Text = "30";
                    prefs.button2.PerformClick();
                });
                app.Click("toolBarButton4");
                Assert.Equal("80", prefs.textBox1.Text);
                Assert.Equal(0.8, app.Form.Opacity, 2);

                app.C<TextBox>("textBox1").Text = "Written at exit";
                app.Form.Close();
                Assert.Contains("Written at exit", File.ReadAllText(Path.Combine(app.Home, "wmsettings.xml")));

                app.Start();
                Assert.NotEqual("Text watermark", app.C<CollapsiblePanel>("collapsiblePanel2").TitleText);
                Assert.Equal("Written at exit", app.C<TextBox>("textBox1").Text);
            }
        }

        [Fact]
        public void ExistingOutputIsOverwrittenSkippedOrSavedAs()
        {
            using (App app = new App())
            {
                app.Picture("a.png", ImageFormat.Png);
                app.OpenInput();
                string output = Path.Combine(app.Input, "a_wm.png");
                Form4 exists = app.F<Form4>("formOverwrite");
                Form5 log = app.F<Form5>("formLog");
                TextBox text = app.C<TextBox>("textBox1");
                app.Run("toolBarButton1");

                Action<Button, string> again = delegate (Button answer, string newText)
                {
                    text.Text = newText;
                    app.Click("button7");
                    app.Click("button4");
                    if (answer != null) App.WhenShown(exists, delegate { answer.PerformClick(); });
                    app.Run("toolBarButton1");
                };

                byte[] before = File.ReadAllBytes(output);
                again(exists.button1, "Overwritten");
                Assert.NotEqual(before, File.ReadAllBytes(output));
                Assert.Equal("marked", log.listView1.Items[0].SubItems[2].Text);

                before = File.ReadAllBytes(output);
                again(exists.button2, "Skipped");
                Assert.Equal(before, File.ReadAllBytes(output));
                Assert.Equal("skipped", log.listView1.Items[0].SubItems[2].Text);
                Assert.StartsWith("Watermarked 0 files (0 errors / 1 skipped)", app.C<Label>("label18").Text);

                string renamed = Path.Combine(app.Input, "renamed.png");
                App.AnswerFileDialog(renamed);
                again(exists.button3, "Saved as");
                Assert.Equal(before, File.ReadAllBytes(output));
                Assert.True(File.Exists(renamed));
                Assert.Equal(renamed, log.listView1.Items[0].SubItems[1].Text);

                exists.checkBox1.Checked = true;
                again(exists.button2, "Skipped for good");
                Assert.Equal(2, app.F<Form2>("formPreferences").comboBox1.SelectedIndex);
                Assert.Contains("<FileExists>Skip</FileExists>", File.ReadAllText(Path.Combine(app.Home, "mainconfig.xml")));
                again(null, "Skipped without asking");
                Assert.Equal(before, File.ReadAllBytes(output));
                Assert.Equal("skipped", log.listView1.Items[0].SubItems[2].Text);
            }
        }

        [Fact]
        public void LogListsEachFileAndSavesItsRows()
        {
            using (App app = new App())
            {
                app.Picture("a.png", ImageFormat.Png);
                app.Picture("b.png", ImageFormat.Png);
                app.OpenInput();
                app.Run("toolBarButton1");
                Form5 log = app.F<Form5>("formLog");
                string saved = Path.Combine(app.Root, "log.txt");
                int rows = 0;
                App.WhenShown(log, delegate
                {
                    rows = log.listView1.Items.Count;
                    App.AnswerFileDialog(saved);
                    log.button2.PerformClick();
                    log.button1.PerformClick();
                });
                app.Click("button8");
                Assert.Equal(2, rows);
                Assert.False(log.Visible);
                string[] lines = File.ReadAllLines(saved);
                Assert.Equal(log.label1.Text, lines[0]);
                Assert.Equal(3, lines.Length);
                Assert.Equal(Path.Combine(app.Input, "a.png") + "\t" + Path.Combine(app.Input, "a_wm.png") + "\tmarked\t-",
                    Array.Find(lines, l => l.StartsWith(Path.Combine(app.Input, "a.png"))));
            }
        }

        [Fact]
        public void ChosenTagIsAppendedAndExpandedOnThePicture()
        {
            using (App app = new App())
            {
                app.Picture("a.png", ImageFormat.Png);
                app.OpenInput();
                MetaDaneForm meta = app.F<MetaDaneForm>("meta");
                App.WhenShown(meta, delegate
                {
                    meta.listBox1.SelectedIndex = 10;
                    meta.button1.PerformClick();
                });
                app.Click("button14");
                TextBox text = app.C<TextBox>("textBox1");
                Assert.EndsWith(" $file[name]", text.Text);
                app.Click("button11");
                Assert.Equal(text.Text.Replace("$file[name]", "a.png"), app.Form.wm.wmString);
            }
        }

        static double TextShare(App app)
        {
            Bitmap b = new Bitmap(app.C<QAlbum.ScalablePictureBox>("pictureBox1").Picture);
            int left = b.Width, right = -1;
            for (int x = 0; x < b.Width; x++)
                if (App.Changed(b, new Rectangle(x, 0, 1, b.Height)) > 0)
                {
                    left = Math.Min(left, x);
                    right = x;
                }
            return (right - left + 1) / (double)b.Width;
        }

        [Fact]
        public void AlwaysScaleAtFiftyPercentMakesTheTextHalfAsWide()
        {
            using (App app = new App())
            {
                app.Picture("a.png", ImageFormat.Png);
                app.C<TextBox>("textBox1").Text = "Hi";
                app.OpenInput();
                Assert.True(TextShare(app) < 0.25);

                ShowAdjustForm adjust = app.F<ShowAdjustForm>("adjustDialog");
                App.WhenShown(adjust, delegate
                {
                    adjust.radioButton3.Checked = true;
                    adjust.numericUpDown1.Value = 50;
                    adjust.button1.PerformClick();
                });
                app.Click("button16");
                Assert.Equal(2, app.Form.wm.scaletype);
                double share = TextShare(app);
                Assert.InRange(share, 0.35, 0.55);
            }
        }

        [Fact]
        public void AboutOpensAndCloses()
        {
            using (App app = new App())
            {
                Form3 about = app.F<Form3>("aboutDlg");
                string title = null;
                App.WhenShown(about, delegate
                {
                    title = about.Text;
                    about.button1.PerformClick();
                });
                app.Click("toolBarButton7");
                Assert.Equal("About Mark IT Now!", title);
                Assert.False(about.Visible);
            }
        }
    }
}
