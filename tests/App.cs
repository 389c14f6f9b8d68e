using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One Main at a time: Main.main and the translations are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PreProcGcode.Tests {
    /// <summary>
    /// The main window as Program creates it, with its private parts reached by name, and
    /// modal dialogs answered the way a user would answer them.
    /// </summary>
    internal sealed class App : IDisposable {
        public static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        static bool started;

        public readonly Main Main;
        public readonly string Dir;

        public App(string language = "en_xml") {
            if (!started) {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                started = true;
            }
            Properties.Settings.Default.LastLanguage = language;
            Main = new Main();
            Main.Show();
            Application.DoEvents();
            Dir = Path.Combine(Path.GetTempPath(), "ppc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
        }

        public void Dispose() {
            if (!Main.IsDisposed) {
                Main.CodeChanged = false;
                Main.Close();
                Main.Dispose();
            }
            Directory.Delete(Dir, true);
        }

        /// <summary>A copy of a file from tests/data in this test's own folder.</summary>
        public string Copy(string name) {
            string path = Path.Combine(Dir, name);
            File.Copy(Path.Combine(Data, name), path);
            return path;
        }

        public static T Get<T>(object owner, string name) {
            for (Type t = owner.GetType(); t != null; t = t.BaseType) {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) {
                    return (T)f.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public T Get<T>(string name) { return Get<T>(Main, name); }

        public static object Call(object owner, string name, params object[] args) {
            for (Type t = owner.GetType(); t != null; t = t.BaseType) {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null) {
                    return m.Invoke(owner, args);
                }
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        public void Click(string name) {
            object item = Get<object>(name);
            if (item is ToolStripItem) {
                ((ToolStripItem)item).PerformClick();
            } else {
                ((Button)item).PerformClick();
            }
            Application.DoEvents();
        }

        public static void SetText(Control owner, string box, string text) {
            Get<Control>(owner, box).Text = text;
            Application.DoEvents();
        }

        /// <summary>Drops files on the view, as the mouse would.</summary>
        public DragEventArgs Drop(params string[] files) {
            var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Call(Main, "GfxView_DragEnter", Main.gfxView, e);
            if (e.Effect != DragDropEffects.None) {
                Call(Main, "GfxView_DragDrop", Main.gfxView, e);
            }
            Application.DoEvents();
            return e;
        }

        public void Load(string file) {
            Call(Main, "LoadGCodeToArea", file);
            Application.DoEvents();
        }

        /// <summary>Drags with a mouse button over the view from one control point to another.</summary>
        public void Drag(MouseButtons button, Point from, Point to) {
            Call(Main.gfxView, "OnMouseDown", new MouseEventArgs(button, 1, from.X, from.Y, 0));
            Call(Main.gfxView, "OnMouseMove", new MouseEventArgs(button, 0, (from.X + to.X) / 2, (from.Y + to.Y) / 2, 0));
            Call(Main.gfxView, "OnMouseMove", new MouseEventArgs(button, 0, to.X, to.Y, 0));
            Call(Main.gfxView, "OnMouseUp", new MouseEventArgs(button, 1, to.X, to.Y, 0));
            Application.DoEvents();
        }

        /// <summary>The view's pixel where the bed point (x, y) in mm is drawn.</summary>
        public Color Pixel(float x, float y) {
            var bed = Main.gfxView.PrintBed;
            int zoom = Get<int>(Main.gfxView, "drawZoom");
            var bmp = Get<Bitmap>(Main.gfxView, "drawBmp");
            return bmp.GetPixel((int)(bed.HomePoint.X + x * zoom), (int)(bed.HomePoint.Y - y * zoom));
        }

        public static bool Same(Color a, Color b) { return a.ToArgb() == b.ToArgb(); }

        public Color Background { get { return SystemColors.ControlLight; } }

        /// <summary>
        /// Runs an action that opens modal windows and hands each one, in order, to the next
        /// answer. A window that no answer is left for, or that is still open after 30 seconds,
        /// is cancelled and makes the test fail.
        /// </summary>
        public static void WhileModal(Action action, params Action<Form>[] answers) {
            var queue = new Queue<Action<Form>>(answers);
            var unexpected = new List<string>();
            Form last = null;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
                    if (f.Visible && f.Modal && DateTime.Now > deadline) {
                        unexpected.Add("still open after 30 s: " + f.Text);
                        f.DialogResult = DialogResult.Cancel;
                    }
                    if (!f.Visible || !f.Modal || f == last) {
                        continue;
                    }
                    last = f;
                    if (queue.Count > 0) {
                        queue.Dequeue()(f);
                    } else {
                        unexpected.Add(f.Text);
                        f.DialogResult = DialogResult.Cancel;
                    }
                    return;
                }
                if (last != null && !last.Visible) {
                    last = null;
                }
            };
            timer.Start();
            try {
                action();
                Application.DoEvents();
            } finally {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(unexpected);
            Assert.Empty(queue);
        }

        /// <summary>Answers a message box, keeping its caption and text.</summary>
        public static Action<Form> Reply(DialogResult result, List<string> seen) {
            return f => {
                seen.Add(f.Text);
                seen.Add(Get<string>(f, "msgbox_text"));
                f.DialogResult = result;
            };
        }

        /// <summary>Types a file name into a file dialog and presses its Open or Save button.</summary>
        public static Action<Form> Choose(FileDialog dialog, string file = null) {
            return f => {
                if (file != null) {
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
                }
                // Clicked from the message loop, so that a prompt the click opens is answered too.
                f.BeginInvoke(new Action(() => Get<Button>(dialog, "openSaveButton").PerformClick()));
            };
        }
    }
}
