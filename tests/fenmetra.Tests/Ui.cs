using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fenmetra.Tests
{
    /// <summary>
    /// Runs the forms as the README's start command does: the bundled font beside the running
    /// executable (here the test host, which Application.StartupPath names) and the build output
    /// as the current folder, where config\configinfo.xml lies.
    /// </summary>
    static class Ui
    {
        static Ui()
        {
            string output = AppDomain.CurrentDomain.BaseDirectory;
            string fontDir = Path.Combine(Application.StartupPath, "font");
            Directory.CreateDirectory(fontDir);
            File.Copy(Path.Combine(output, "font", "SourceHanSansCN-Bold.ttf"), Path.Combine(fontDir, "SourceHanSansCN-Bold.ttf"), true);
            Environment.CurrentDirectory = output;
        }

        public static void Ready() { }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Runs the action with HKCU\SOFTWARE\mpldsjsoftbase\reginfo holding the given name and code
        /// (none when null), then puts back what the key held before.
        /// </summary>
        public static void WithRegistration(string name, string reg, Action action)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\mpldsjsoftbase\reginfo"))
            {
                object oldName = key.GetValue("name"), oldReg = key.GetValue("reg");
                try
                {
                    Store(key, "name", name);
                    Store(key, "reg", reg);
                    action();
                }
                finally
                {
                    Store(key, "name", oldName);
                    Store(key, "reg", oldReg);
                }
            }
        }

        static void Store(RegistryKey key, string name, object value)
        {
            if (value == null)
            {
                key.DeleteValue(name, false);
            }
            else
            {
                key.SetValue(name, value);
            }
        }

        /// <summary>Runs the action and closes each message box it shows; returns their texts.</summary>
        public static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(Field<string>(f, "msgbox_text"));
                        f.Close();
                    }
                }
            };
            closer.Start();
            try
            {
                action();
            }
            finally
            {
                closer.Dispose();
            }
            return texts;
        }
    }
}
