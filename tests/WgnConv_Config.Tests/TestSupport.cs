using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WgnConv_Config.Tests
{
    /// <summary>
    /// A serial line made by socat: a pty linked as /dev/ttyUSB&lt;N&gt; with the given peer on its
    /// other end.
    /// </summary>
    public class SerialLine : IDisposable
    {
        public readonly string PortName;
        private Process socat;

        public SerialLine(int number, string peer)
        {
            PortName = "/dev/ttyUSB" + number;
            File.Delete(PortName);
            ProcessStartInfo info = new ProcessStartInfo("socat",
                String.Format("pty,raw,echo=0,link={0} \"{1}\"", PortName, peer));
            info.UseShellExecute = false;
            socat = Process.Start(info);
            Support.WaitFor(() => File.Exists(PortName), 5000);
        }

        /// <summary>
        /// The stand-in converter on a line, keeping its EEPROM in imagePath.
        /// </summary>
        public static SerialLine Device(int number, string imagePath)
        {
            return new SerialLine(number, String.Format("EXEC:mono {0} {1}",
                Path.Combine(Support.BinDir, "W2XDevice.exe"), imagePath));
        }

        public void Dispose()
        {
            // Killed, socat leaves its link behind.
            if (!socat.HasExited)
                socat.Kill();
            socat.WaitForExit();
            File.Delete(PortName);
        }
    }

    /// <summary>
    /// Answers the modal windows the program opens while it runs: message boxes are noted and
    /// closed, file dialogs are given FileName and confirmed.
    /// </summary>
    public class ModalAnswerer : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public string FileName;
        private List<Form> closed = new List<Form>();
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public ModalAnswerer()
        {
            timer.Interval = 50;
            timer.Tick += new EventHandler(Answer);
            timer.Start();
        }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form form in new ArrayList(Application.OpenForms))
            {
                if ((form.GetType().Name == "MessageBoxForm") && form.Visible && !closed.Contains(form))
                {
                    closed.Add(form);
                    lock (Messages)
                        Messages.Add(Support.Get<string>(form, "msgbox_text"));
                    // Unlike Close, an answer given to a box under another one still ends it
                    // once the upper one is gone.
                    form.DialogResult = DialogResult.OK;
                }
                else if (form.GetType().Name == "DialogForm" && form.Visible)
                {
                    FileDialog dialog = Support.Get<FileDialog>(form, "owner");
                    Support.Get<ComboBox>(dialog, "fileNameComboBox").Text = FileName;
                    Support.Get<Button>(dialog, "openSaveButton").PerformClick();
                }
            }
        }

        public string WaitForMessage()
        {
            Support.WaitFor(() => { lock (Messages) return Messages.Count > 0; }, 8000);
            lock (Messages)
                return (Messages.Count > 0) ? Messages[0] : null;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    public static class Support
    {
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static string BinDir
        {
            get { return Path.GetDirectoryName(typeof(MainForm).Assembly.Location); }
        }

        /// <summary>
        /// Runs the window messages until done holds or the time is up; returns done.
        /// </summary>
        public static bool WaitFor(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();

            while (!done())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target.GetType();

            // Private fields are found only on the type that declares them.
            while (type.GetField(field, AnyInstance) == null)
                type = type.BaseType;
            return (T)type.GetField(field, AnyInstance).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, AnyInstance).Invoke(target, args);
        }

        /// <summary>
        /// The stand-in converter's factory image, as it writes it for a missing file.
        /// </summary>
        public static byte[] FactoryImage()
        {
            string path = Path.GetTempFileName();
            File.Delete(path);

            ProcessStartInfo info = new ProcessStartInfo("mono",
                Path.Combine(BinDir, "W2XDevice.exe") + " " + path);
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            Process device = Process.Start(info);
            device.StandardInput.Close();
            device.WaitForExit();

            byte[] image = File.ReadAllBytes(path);
            File.Delete(path);
            return image;
        }
    }
}
