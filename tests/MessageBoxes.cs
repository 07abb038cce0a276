using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SSMWM.Tests
{
    /// <summary>
    /// While alive, closes the modal message boxes that the code under test opens (a WinForms timer
    /// made on the test's thread runs inside their modal loop) and keeps their texts in Text.
    /// Made in a test class's constructor, it runs on the test's thread.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public string Text = "";
        readonly Timer timer = new Timer { Interval = 100 };

        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Text += f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f) + "\n";
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();

        /// <summary>A fresh install: no licence file, and the shipped database copied anew into DB\.</summary>
        public static void FreshInstall()
        {
            if (File.Exists(@"\Windows\OnePiece\SSMWM.img")) File.Delete(@"\Windows\OnePiece\SSMWM.img");
            string db = Path.Combine(DirectoriosExtras.ruta_app, "DB");
            if (Directory.Exists(db)) Directory.Delete(db, true);
            new DirectoriosExtras().CreaDirectoriosSistema();
        }
    }
}
