using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Framework.Controls;
using MarkITNow;
using Salamander.Windows.Forms;
using Xunit;

namespace MarkItNow.Tests
{
    public class BatchTests
    {
        static string[] Listed(App app)
        {
            CheckedListBox list = app.C<CheckedListBox>("checkedListBox1");
            string[] names = new string[list.Items.Count];
            list.Items.CopyTo(names, 0);
            System.Array.Sort(names);
            return names;
        }

        [Fact]
        public void InputFolderIsListedByFilterAndChecked()
        {
            using (App app = new App())
            {
                foreach (string name in new string[] { "a.jpg", "b.jpeg", "c.png", "d.bmp", "e.gif" })
                    app.Picture(name, ImageFormat.Png);
                File.WriteAllText(Path.Combine(app.Input, "notes.txt"), "not a picture");
                CheckedListBox list = app.C<CheckedListBox>("checkedListBox1");
                ComboBox filter = app.C<ComboBox>("comboBox4");
                CollapsiblePanel panel = app.C<CollapsiblePanel>("collapsiblePanel6");

                app.OpenInput();
                Assert.Equal(new string[] { "a.jpg", "b.jpeg", "c.png", "d.bmp", "e.gif" }, Listed(app));
                Assert.Equal(5, list.CheckedItems.Count);
                Assert.Equal("Input Files - All (5) / Selected (5)", panel.TitleText);
                Assert.True(app.C<Button>("toolBarButton1").Enabled);
                Assert.Equal(Path.Combine(app.Input, (string)list.Items[0]), app.Form.currentFile);

                filter.SelectedIndex = 2;
                Assert.Equal(new string[] { "a.jpg", "b.jpeg" }, Listed(app));
                filter.SelectedIndex = 1;
                Assert.Equal(new string[] { "d.bmp" }, Listed(app));
                filter.SelectedIndex = 3;
                Assert.Equal(new string[] { "e.gif" }, Listed(app));
                filter.SelectedIndex = 4;
                Assert.Equal(new string[] { "c.png" }, Listed(app));

                filter.SelectedIndex = 0;
                app.Click("button5");
                Assert.Equal("Input Files - All (5) / Selected (0)", panel.TitleText);
                Assert.False(app.C<Button>("toolBarButton1").Enabled);
                app.Click("button4");
                Assert.Equal("Input Files - All (5) / Selected (5)", panel.TitleText);
                Assert.True(app.C<Button>("toolBarButton1").Enabled);
            }
        }

        [Fact]
        public void SuffixRunMarksEveryCheckedFileBesideIt()
        {
            using (App app = new App())
            {
                app.Picture("a.jpg", ImageFormat.Jpeg);
                app.Picture("b.png", ImageFormat.Png);
                app.OpenInput();
                app.ChooseMark();
                app.Run("toolBarButton1");

                foreach (string name in new string[] { "a_wm.jpg", "b_wm.png" })
                {
                    using (Image done = Image.FromFile(Path.Combine(app.Input, name)))
                    {
                        Assert.True(App.Changed(done, new Rectangle(0, 0, 60, 25)) > 0);
                        Assert.Equal(200, App.Changed(done, new Rectangle(210, 140, 20, 10)));
                        Assert.Equal(0, App.Changed(done, new Rectangle(100, 60, 60, 40)));
                    }
                }
                Assert.Equal("2 out of 2 files", app.C<XpProgressBar>("xpProgressBar1").Text);
                Assert.StartsWith("Watermarked 2 files (0 errors / 0 skipped) in ", app.C<Label>("label18").Text);
                Assert.Empty(app.C<CheckedListBox>("checkedListBox1").CheckedItems);
                ListView log = app.F<Form5>("formLog").listView1;
                Assert.Equal(2, log.Items.Count);
                foreach (ListViewItem row in log.Items)
                {
                    Assert.Equal("marked", row.SubItems[2].Text);
                    Assert.True(File.Exists(row.SubItems[1].Text));
                }
            }
        }

        [Fact]
        public void PicturesWithNoResolutionArePreviewedAndMarked()
        {
            using (App app = new App())
            {
                app.Picture("b.jpg", ImageFormat.Jpeg);
                app.Picture("c.bmp", ImageFormat.Bmp);
                app.OpenInput();
                app.ChooseMark();
                app.C<CheckedListBox>("checkedListBox1").SelectedItem = "c.bmp";
                Assert.Equal(Color.Red.ToArgb(), new Bitmap(app.C<QAlbum.ScalablePictureBox>("pictureBox1").Picture).GetPixel(220, 145).ToArgb());

                app.Run("toolBarButton1");
                Assert.StartsWith("Watermarked 2 files (0 errors / 0 skipped)", app.C<Label>("label18").Text);
                foreach (string name in new string[] { "b_wm.jpg", "c_wm.bmp" })
                {
                    using (Image done = Image.FromFile(Path.Combine(app.Input, name)))
                    {
                        Assert.True(App.Changed(done, new Rectangle(0, 0, 60, 25)) > 0);
                        Assert.Equal(200, App.Changed(done, new Rectangle(210, 140, 20, 10)));
                    }
                }
            }
        }

        [Fact]
        public void OtherFolderRunWritesTheChosenFormat()
        {
            using (App app = new App())
            {
                app.Picture("a.jpg", ImageFormat.Jpeg);
                app.OpenInput();
                app.C<RadioButton>("radioButton3").Checked = true;
                app.C<RadioButton>("radioButton6").Checked = true;
                ComboBox format = app.C<ComboBox>("comboBox3");
                TextBox output = app.C<TextBox>("textBox15");

                string[] folders = { "png", "tif", "low", "high" };
                int[] formats = { 3, 4, 0, 0 };
                for (int i = 0; i < folders.Length; i++)
                {
                    output.Text = Path.Combine(app.Root, folders[i]);
                    format.SelectedIndex = formats[i];
                    app.C<TextBox>("textBox18").Text = folders[i] == "low" ? "5" : "100";
                    if (i > 0)
                    {
                        app.Click("button7");
                        app.Click("button4");
                    }
                    app.Run("toolBarButton1");
                }

                using (Image png = Image.FromFile(Path.Combine(app.Root, "png", "a.png")))
                    Assert.Equal(ImageFormat.Png, png.RawFormat);
                using (Image tif = Image.FromFile(Path.Combine(app.Root, "tif", "a.tif")))
                    Assert.Equal(ImageFormat.Tiff, tif.RawFormat);
                long low = new FileInfo(Path.Combine(app.Root, "low", "a.jpg")).Length;
                long high = new FileInfo(Path.Combine(app.Root, "high", "a.jpg")).Length;
                Assert.True(low < high, low + " / " + high);
                Assert.False(File.Exists(Path.Combine(app.Input, "a_wm.jpg")));
            }
        }

        [Fact]
        public void StopLeavesTheRestCheckedAndResumeCarriesOn()
        {
            using (App app = new App())
            {
                foreach (string name in new string[] { "a.png", "b.png", "c.png" })
                    app.Picture(name, ImageFormat.Png);
                app.OpenInput();
                CheckedListBox list = app.C<CheckedListBox>("checkedListBox1");

                app.Click("toolBarButton1");
                app.Click("toolBarButton2");
                App.Until(() => app.C<Button>("toolBarButton3").Enabled && !app.F<bool>("bProcessing"));
                Assert.Equal(2, list.CheckedItems.Count);
                Assert.Single(Directory.GetFiles(app.Input, "*_wm.png"));

                app.Run("toolBarButton3");
                Assert.Empty(list.CheckedItems);
                Assert.Equal(3, Directory.GetFiles(app.Input, "*_wm.png").Length);
                Assert.Equal("3 out of 3 files", app.C<XpProgressBar>("xpProgressBar1").Text);
                Assert.StartsWith("Watermarked 3 files (0 errors / 0 skipped)", app.C<Label>("label18").Text);
                Assert.Equal(3, app.F<Form5>("formLog").listView1.Items.Count);
            }
        }

        [Fact]
        public void UnreadablePictureIsCountedAsAnErrorAndTheRunGoesOn()
        {
            using (App app = new App())
            {
                app.Picture("a.png", ImageFormat.Png);
                File.WriteAllText(Path.Combine(app.Input, "bad.png"), "not a picture");
                app.OpenInput();
                app.Run("toolBarButton1");
                Assert.StartsWith("Watermarked 1 files (1 errors / 0 skipped)", app.C<Label>("label18").Text);
                Assert.True(File.Exists(Path.Combine(app.Input, "a_wm.png")));

                app.Click("button7");
                app.C<CheckBox>("checkBox2").Checked = false;
                app.ChooseMark();
                File.Delete(Path.Combine(app.Input, "a_wm.png"));
                app.Click("button4");
                app.Run("toolBarButton1");
                Assert.StartsWith("Watermarked 1 files (1 errors / 0 skipped)", app.C<Label>("label18").Text);
                Assert.True(File.Exists(Path.Combine(app.Input, "a_wm.png")));

                app.Click("button7");
                app.C<CheckBox>("checkBox2").Checked = true;
                app.Picture("b.png", ImageFormat.Png);
                File.Delete(Path.Combine(app.Input, "a_wm.png"));
                app.C<ComboBox>("comboBox4").SelectedIndex = 4;
                app.Run("toolBarButton1");
                Assert.StartsWith("Watermarked 2 files (1 errors / 0 skipped)", app.C<Label>("label18").Text);
                Assert.True(File.Exists(Path.Combine(app.Input, "a_wm.png")));
                Assert.False(File.Exists(Path.Combine(app.Input, "bad_wm.png")));
                foreach (ListViewItem row in app.F<Form5>("formLog").listView1.Items)
                    Assert.Equal(row.Text.EndsWith("bad.png") ? "error" : "marked", row.SubItems[2].Text);
            }
        }

        [Fact]
        public void ViewOpensTheFolderThatReceivedTheOutput()
        {
            using (App app = new App())
            {
                app.StandInOpener();
                app.Picture("a.png", ImageFormat.Png);
                app.OpenInput();
                app.Run("toolBarButton1");
                app.Click("button6");
                Assert.Equal(app.Input, app.Opened());

                app.Click("button7");
                app.C<RadioButton>("radioButton3").Checked = true;
                app.C<TextBox>("textBox15").Text = Path.Combine(app.Root, "out");
                app.Click("button4");
                app.Run("toolBarButton1");
                app.Click("button6");
                Assert.Equal(Path.Combine(app.Root, "out"), app.Opened());
                Assert.True(app.Form.Visible);
            }
        }
    }
}
