using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MarkITNow;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MarkItNow.Tests
{
    /// <summary>
    /// Starts Form1 as the program does, with its home folder under a new temporary
    /// XDG_DATA_HOME, and reaches its controls by name and its other parts by field name.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly Color Source = Color.FromArgb(100, 150, 200);
        public readonly string Root;
        public readonly string Home;
        public readonly string Input;
        public Form1 Form;

        public App() : this(null) { }

        /// <summary>mainConfig, when given, is written as mainconfig.xml before the start.</summary>
        public App(string mainConfig)
        {
            // Mono's file dialogs open on the desktop folder and stop with a message box when it
            // is missing, as it is on a new machine.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Root = Path.Combine(Path.GetTempPath(), "markitnow-" + Guid.NewGuid().ToString("N"));
            Home = Path.Combine(Root, "MarkIT Now");
            Input = Path.Combine(Root, "in");
            Directory.CreateDirectory(Input);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Root);
            if (mainConfig != null)
            {
                Directory.CreateDirectory(Home);
                File.WriteAllText(Path.Combine(Home, "mainconfig.xml"), mainConfig);
            }
            Start();
        }

        public void Start()
        {
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public static string MainConfig(string language, string lowResolution)
        {
            return "<?xml version=\"1.0\"?><AppConfig><Transparency>100</Transparency><FileExists>AskMeEverytime</FileExists>"
                + "<SaveAtExit>False</SaveAtExit><LoadAtStart>True</LoadAtStart><ShowMessage>False</ShowMessage>"
                + "<CheckingFile>Click-Once</CheckingFile><Language>" + language + "</Language><LowResolution>"
                + lowResolution + "</LowResolution></AppConfig>";
        }

        public T C<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public T F<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                Array.ConvertAll(args, a => a.GetType()), null).Invoke(Form, args);
        }

        /// <summary>Writes a picture of the source colour into the input folder.</summary>
        public string Picture(string name, ImageFormat format)
        {
            string path = Path.Combine(Input, name);
            using (Bitmap b = new Bitmap(240, 160))
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(Source);
                b.Save(path, format);
            }
            // libgdiplus stores no resolution in a JPEG or a BMP, and reads such a file back as
            // 0 dpi.
            return path;
        }

        /// <summary>Chooses a red 40 x 30 watermark picture, anchored bottom right, with Browse.</summary>
        public void ChooseMark()
        {
            string mark = Path.Combine(Root, "mark.png");
            using (Bitmap b = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Red);
                b.Save(mark, ImageFormat.Png);
            }
            C<ComboBox>("comboBox1").SelectedIndex = 4;
            AnswerFileDialog(mark);
            Click("button10");
        }

        /// <summary>Points the input folder at Input and selects the first listed file.</summary>
        public void OpenInput()
        {
            C<TextBox>("textBox19").Text = Input;
            C<CheckedListBox>("checkedListBox1").SelectedIndex = 0;
            Application.DoEvents();
        }

        /// <summary>Puts a stand-in xdg-open first on PATH that writes down its argument.</summary>
        public void StandInOpener()
        {
            string bin = Path.Combine(Root, "bin");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.arg\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>Waits for the stand-in xdg-open and gives the argument it was started with.</summary>
        public string Opened()
        {
            string arg = Path.Combine(Root, "bin", "xdg-open.arg");
            Until(() => File.Exists(arg));
            string opened = File.ReadAllText(arg).TrimEnd('\n');
            File.Delete(arg);
            return opened;
        }

        public void Click(string name)
        {
            C<Button>(name).PerformClick();
        }

        /// <summary>Starts a batch run with the Start button and waits for its summary line.</summary>
        public void Run(string button)
        {
            C<Label>("label18").Text = "";
            Click(button);
            Until(() => !F<bool>("bProcessing") && C<Label>("label18").Text.Length > 0);
        }

        public static void Until(Func<bool> done)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (!done())
            {
                if (w.ElapsedMilliseconds > 30000) throw new TimeoutException();
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Runs answer once, the next time dialog is shown, in the dialog's own loop.</summary>
        public static void WhenShown(Form dialog, Action answer)
        {
            EventHandler h = null;
            h = delegate
            {
                if (!dialog.Visible) return;
                dialog.VisibleChanged -= h;
                dialog.BeginInvoke((MethodInvoker)delegate { answer(); });
            };
            dialog.VisibleChanged += h;
        }

        /// <summary>
        /// Answers the next file dialog (Mono's own form) with the given file name, on the
        /// thread that shows it.
        /// </summary>
        public static void AnswerFileDialog(string fileName)
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    FieldInfo owner = form.GetType().GetField("owner", flags);
                    if (owner == null || !form.Visible) continue;
                    t.Stop();
                    FileDialog dialog = (FileDialog)owner.GetValue(form);
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = fileName;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
                    });
                    return;
                }
            };
            t.Start();
        }

        /// <summary>Counts the pixels in the rectangle that differ from the source colour.</summary>
        public static int Changed(Image image, Rectangle r)
        {
            Bitmap b = new Bitmap(image);
            int n = 0;
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                {
                    Color c = b.GetPixel(x, y);
                    if (Math.Abs(c.R - Source.R) + Math.Abs(c.G - Source.G) + Math.Abs(c.B - Source.B) > 30) n++;
                }
            b.Dispose();
            return n;
        }

        public void Dispose()
        {
            if (F<Timer>("tim") != null) F<Timer>("tim").Stop();
            Form.Dispose();
            Application.DoEvents();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
