using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SSMWM.Tests
{
    /// <summary>
    /// While alive, answers the modal windows that the code under test opens: a WinForms timer made
    /// on the test's thread runs inside their modal loops. Message boxes are answered with the next
    /// of Answers (else OK) and their texts kept in Text; a form with a step set by When gets that
    /// step once, as a user would act on it. Made in a test class's constructor, it runs on the
    /// test's thread.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public string Text = "";
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        readonly Dictionary<string, Action<Form>> steps = new Dictionary<string, Action<Form>>();
        readonly HashSet<Form> done = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 100 };

        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !done.Contains(f)).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        done.Add(f);
                        Text += Field(f, "msgbox_text") + "\n";
                        f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                        f.Close();
                    }
                    else if (steps.TryGetValue(f.GetType().Name, out Action<Form> step))
                    {
                        done.Add(f);
                        step(f);
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Sets what is done, once, to each form of that class name when it shows.</summary>
        public MessageBoxes When(string form, Action<Form> step)
        {
            steps[form] = step;
            return this;
        }

        /// <summary>A step that opens windows of its own runs from the form's message loop (not
        /// inside the timer's tick), so that the windows it opens get their own steps.</summary>
        public static Action<Form> Later(Action<Form> step) => f => f.BeginInvoke(step, f);

        public void Dispose() => timer.Dispose();

        /// <summary>A private or internal field of an object (or of a type, for a static one).</summary>
        public static object Field(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
                if (f != null) return f.GetValue(o is Type ? null : o);
            }
            throw new MissingFieldException(o.ToString(), name);
        }

        /// <summary>Calls a private method of an object, such as an event handler.</summary>
        public static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>Clicks a Resco element (UIButton…) of a form by its field name, as a user does.</summary>
        public static void Click(object form, string element) =>
            ((Resco.UIElements.UIElement)Field(form, element)).Control.GetType()
                .GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(((Resco.UIElements.UIElement)Field(form, element)).Control, new object[] { EventArgs.Empty });

        /// <summary>Taps an item of a form's toolbar.</summary>
        public static void Menu(object form, int item) => ((Resco.Controls.CommonControls.ToolbarControl)Field(form, "menu")).SelectedIndex = item;

        /// <summary>Types a text into a Resco element and presses Enter in it.</summary>
        public static void Type(object form, string element, string text, bool enter = false)
        {
            Control c = ((Resco.UIElements.UIElement)Field(form, element)).Control;
            c.Text = text;
            if (!enter) return;
            c.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(Keys.Enter) });
            c.GetType().GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyPressEventArgs('\r') });
            c.GetType().GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>Runs SQL on the local database, the values given as @p0, @p1…</summary>
        public static void Local(string sql, params object[] values)
        {
            var bd = new ConexionBD();
            bd.AbreConSQLCE();
            var cmd = new SqlCeCommand(sql, bd.ConexionSQLCE);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cmd.ExecuteNonQuery();
            bd.CierraConSQLCE();
        }

        /// <summary>Runs SQL on the server, the values given as @p0, @p1…; the id of the last row it inserted.</summary>
        public static long Server(string sql, params object[] values)
        {
            var bd = new ConexionBD();
            bd.AbreConMySQL();
            var cmd = new MySqlCommand(sql, bd.ConexionMySQL);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cmd.ExecuteNonQuery();
            bd.CierraConMySQL();
            return cmd.LastInsertedId;
        }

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
