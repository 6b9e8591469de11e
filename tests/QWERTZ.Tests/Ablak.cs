/*
 * Each test body is queued to one worker thread, which runs the actions one at a time, so tests
 * never overlap even apart from the disabled xUnit parallelism. Futtat prepares a new working
 * folder and resets the settings and Form1's static strings. It then creates the database through
 * Program's method, runs the body, and deletes the folder afterwards. The calling thread blocks
 * until that finishes and then rethrows any failure. Because Futtat sets the current directory,
 * Ertek's relative database path and every file the program opens resolve inside that folder. The
 * other helpers reach private members by reflection, feed keystrokes, and read single database
 * values.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using szakdolgozat_tabcontrollal;
using szakdolgozat_tabcontrollal.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QWERTZ.Tests
{
    /// <summary>
    /// Runs every test body on one STA thread (Form1's mutex belongs to the first thread that
    /// touches Form1), in a fresh working folder with the practice files, and closes the help
    /// window and message boxes that the program opens, recording their texts.
    /// </summary>
    internal static class Ablak
    {
        /// <summary>
        /// Consumed by the worker thread in order. Each Futtat adds exactly one action and waits
        /// for it, so at most one test body is in the queue or running at a time.
        /// </summary>
        private static readonly BlockingCollection<Action> sor = new BlockingCollection<Action>();
        /// <summary>
        /// Needed because the tests reach designer-generated private fields and handlers, and
        /// Form1's static fields.
        /// </summary>
        private const BindingFlags Minden = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Filled by Bezar in the order the windows are closed: "Sugo" for each help window,
        /// otherwise the message box text. Futtat clears it before every test.
        /// </summary>
        public static readonly List<string> Uzenetek = new List<string>();
        /// <summary>
        /// Picks the button Bezar presses on a message box. It is reset to Yes for each test, so a
        /// test that answers No must set it itself.
        /// </summary>
        public static DialogResult Valasz = DialogResult.Yes;
        /// <summary>
        /// Receives every other modal form on each timer tick while that form stays open. The
        /// callback must close the form or make it close, or it is called again 50 ms later.
        /// </summary>
        public static Action<Form> Parbeszed;

        static Ablak()
        {
            Thread szal = new Thread(() =>
            {
                // Makes an exception in an event handler propagate out of DoEvents or a modal loop
                // into the running test body, instead of showing the Windows Forms exception
                // dialog.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                // GetConsumingEnumerable blocks until an action arrives, and the loop never ends.
                // IsBackground below lets the test process exit anyway.
                foreach (Action munka in sor.GetConsumingEnumerable())
                {
                    munka();
                }
            });
            szal.IsBackground = true;
            // The clipboard and the file dialogs need a single-threaded apartment, and that must
            // be set before Start.
            szal.SetApartmentState(ApartmentState.STA);
            szal.Start();
        }

        public static void Futtat(Action teszt)
        {
            // Written on the worker thread and read only after kesz.Wait returns, so the Set/Wait
            // pair orders the write before the read.
            Exception hiba = null;
            using (ManualResetEventSlim kesz = new ManualResetEventSlim())
            {
                sor.Add(() =>
                {
                    // Created on the worker thread, so its Tick handler runs there, but only while
                    // that thread pumps messages. That happens inside Var's DoEvents or inside the
                    // message loop of a modal window that a handler opened.
                    System.Windows.Forms.Timer zaro = new System.Windows.Forms.Timer { Interval = 50 };
                    zaro.Tick += (s, e) => Bezar();
                    try
                    {
                        // The "N" format gives 32 hex digits without dashes, so every run gets its
                        // own folder and no database or file from an earlier test is visible.
                        string mappa = Path.Combine(Path.GetTempPath(), "qwertz-" + Guid.NewGuid().ToString("N"));
                        Directory.CreateDirectory(mappa);
                        string forras = AppDomain.CurrentDomain.BaseDirectory;
                        foreach (string fajl in new[] { "könnyű.txt", "nehéz.txt" })
                        {
                            // File.Copy throws if either practice file is missing from the test
                            // output folder, and the catch below then reports that as the test's
                            // failure.
                            File.Copy(Path.Combine(forras, fajl), Path.Combine(mappa, fajl));
                        }
                        Environment.CurrentDirectory = mappa;
                        // Without the reset, the logged-in user, the remembered tab and other
                        // saved settings from an earlier test would carry over into this one.
                        Settings.Default.Reset();
                        Uzenetek.Clear();
                        Valasz = DialogResult.Yes;
                        Parbeszed = null;
                        // These static strings outlive a Form1 instance, so text left by the
                        // previous test would be reloaded. A name that no longer exists makes
                        // GetField return null, and SetValue then throws, failing the test.
                        foreach (string nev in new[] { "teljes", "vegleges", "teljesorzo", "aktualisleckenev", "jatekszovege", "userszovege" })
                        {
                            typeof(Form1).GetField(nev, Minden).SetValue(null, "");
                        }
                        // Started before Program creates the database and before the test opens
                        // Form1, so the help window that appears at startup is closed during Uj's
                        // wait.
                        zaro.Start();
                        typeof(Form1).Assembly.GetType("szakdolgozat_tabcontrollal.Program").GetMethod("adatbazisletrehoz", Minden).Invoke(null, null);
                        teszt();
                    }
                    catch (TargetInvocationException ex)
                    {
                        // Reflection wraps whatever the invoked method throws, so only the inner
                        // exception is kept. An assertion or error raised inside a handler called
                        // through Hiv is then reported as itself.
                        hiba = ex.InnerException;
                    }
                    catch (Exception ex)
                    {
                        hiba = ex;
                    }
                    finally
                    {
                        // Stopping first keeps Bezar from running while the forms below are being
                        // disposed.
                        zaro.Stop();
                        // The list is copied because disposing a form removes it from OpenForms
                        // during the loop.
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            form.Dispose();
                        }
                        // Pooled SQLite connections can keep QWERTZ.db open, which would make the
                        // folder delete below fail.
                        SQLiteConnection.ClearAllPools();
                        string mappa = Environment.CurrentDirectory;
                        // Windows will not delete the process's current directory, so the test
                        // first moves out to the temp folder.
                        Environment.CurrentDirectory = Path.GetTempPath();
                        Directory.Delete(mappa, true);
                        // Placed after the cleanup so that, when Wait returns, the folder is gone
                        // and the worker is free for the next test.
                        kesz.Set();
                    }
                });
                kesz.Wait();
            }
            if (hiba != null)
            {
                // Wrapping keeps the original exception and its stack trace as InnerException,
                // while the new exception carries the same message.
                throw new Exception(hiba.Message, hiba);
            }
        }

        /// <summary>
        /// Closes the help window and answers message boxes; other dialogs go to Parbeszed.
        /// </summary>
        private static void Bezar()
        {
            // Copied to a list because Close and PerformClick change OpenForms. Disposed forms are
            // skipped, since they can still be listed briefly.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed).ToList())
            {
                if (form is Sugo)
                {
                    Uzenetek.Add("Sugo");
                    form.Close();
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    // The message box form is recognised by its type name, and its text is read
                    // from the private msgbox_text field.
                    string szoveg = (string)form.GetType().GetField("msgbox_text", Minden).GetValue(form);
                    Uzenetek.Add(szoveg);
                    // Picks the first button whose DialogResult equals Valasz, or whose text
                    // without "&" matches its name. For example, with Valasz No, a button labelled
                    // "&No" matches. If neither is found, the first button is pressed. First
                    // throws if the form has no buttons.
                    Button gomb = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == Valasz || b.Text.Replace("&", "") == Valasz.ToString()) ?? form.Controls.OfType<Button>().First();
                    gomb.PerformClick();
                }
                else if (Parbeszed != null && form.Modal)
                {
                    // Only modal forms are passed on. Because the tick fires inside that form's
                    // own loop, the callback can read and fill the dialog before the call that
                    // opened it returns.
                    Parbeszed(form);
                }
            }
        }

        public static Form1 Uj()
        {
            Form1 form = new Form1();
            // Show runs Load, and the 50 ms pump lets the startup help window be closed by the
            // first timer ticks.
            form.Show();
            Var(50);
            return form;
        }

        public static void Var(int ms)
        {
            DateTime vege = DateTime.Now.AddMilliseconds(ms);
            // The do-while pumps at least once, even for 0 ms. Var(50) makes about ten passes of
            // DoEvents followed by a 5 ms sleep.
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < vege);
        }

        public static T Mezo<T>(object o, string nev)
        {
            Type tipus = o.GetType();
            // Walks up the base types because a private field declared in a base class is not
            // returned for the derived type. If the name exists nowhere, tipus reaches null and
            // GetField throws.
            while (tipus.GetField(nev, Minden) == null)
            {
                tipus = tipus.BaseType;
            }
            // The cast must match the field's exact type. For example, a bool field needs
            // Mezo<bool>, or an InvalidCastException is thrown.
            return (T)tipus.GetField(nev, Minden).GetValue(o);
        }

        public static void Allit(object o, string nev, object ertek)
        {
            // Unlike Mezo, this looks only at the runtime type, so the field must be declared
            // there.
            o.GetType().GetField(nev, Minden).SetValue(o, ertek);
        }

        public static object Hiv(object o, string nev, params object[] parameterek)
        {
            // Looked up by name alone, so an overloaded name throws an AmbiguousMatchException.
            // Anything the method throws arrives wrapped in a TargetInvocationException.
            return o.GetType().GetMethod(nev, Minden).Invoke(o, parameterek);
        }

        public static void Kattint(object o, string nev)
        {
            // Calls the designer-style handler directly, with the form as sender. For example,
            // "button8" invokes button8_Click(form, EventArgs.Empty).
            Hiv(o, nev + "_Click", o, EventArgs.Empty);
        }

        /// <summary>
        /// One keystroke the way Windows Forms routes it: the form first (KeyPreview), then the
        /// text box's own handler, then the box takes the character unless it was handled.
        /// </summary>
        public static void Gepel(Form1 form, string doboz, char c, bool elso = false)
        {
            // A single argument object is shared by both handlers, so Handled set by the form's
            // handler also stops the text box handler's effect and the append below.
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            Hiv(form, "Form1_KeyPress", form, e);
            // The first key of a drill goes to the form's handler alone and is never appended to
            // the box.
            if (elso)
            {
                return;
            }
            Hiv(form, doboz + "_KeyPress", form, e);
            TextBox szovegdoboz = Mezo<TextBox>(form, doboz);
            // A carriage return is never appended, matching a single-line TextBox, which inserts
            // no text for Enter.
            if (!e.Handled && c != '\r' && !szovegdoboz.ReadOnly)
            {
                szovegdoboz.AppendText(c.ToString());
            }
        }

        public static void Felhasznalo(Form1 form, string nev, string jelszo)
        {
            // The name, password and password-again boxes are filled before button8. The tests
            // show that a successful add also logs the new user in.
            Mezo<TextBox>(form, "textBox5").Text = nev;
            Mezo<TextBox>(form, "textBox6").Text = jelszo;
            Mezo<TextBox>(form, "textBox8").Text = jelszo;
            Kattint(form, "button8");
        }

        public static void Belep(Form1 form, string nev, string jelszo)
        {
            // Tab 0 must be selected and the name picked first. button9 is clicked once with the
            // name selected, and again after the password is typed.
            Mezo<TabControl>(form, "tabControl1").SelectedIndex = 0;
            Mezo<ListBox>(form, "listBox1").SelectedItem = nev;
            Kattint(form, "button9");
            Mezo<TextBox>(form, "textBox7").Text = jelszo;
            Kattint(form, "button9");
        }

        /// <summary>
        /// Types a whole text from its first character, with one wrong key before the character at
        /// hibahely, waiting for the figure timers after the first key.
        /// </summary>
        public static void Vegiggepel(Form1 form, string doboz, string szoveg, int hibahely)
        {
            Gepel(form, doboz, szoveg[0], true);
            // The 250 ms wait lets the timers started by the first key run before the rest is
            // typed.
            Var(250);
            for (int i = 1; i < szoveg.Length; i++)
            {
                // hibahely indexes szoveg, and the loop starts at 1, so 0 or a value at or past
                // the length adds no wrong key. For "abcde" with 3, the keys are a (first key), b,
                // c, q, d, e. The wrong key is 'w' only when the expected character is 'q'.
                if (i == hibahely)
                {
                    Gepel(form, doboz, szoveg[i] == 'q' ? 'w' : 'q');
                }
                Gepel(form, doboz, szoveg[i]);
            }
            Var(50);
        }

        public static object Ertek(string sql)
        {
            // The relative Data Source resolves against the working folder that Futtat set.
            using (SQLiteConnection kapcsolat = new SQLiteConnection("Data Source=QWERTZ.db;Version=3;"))
            {
                kapcsolat.Open();
                // ExecuteScalar returns the first column of the first row. SQLite integers come
                // back as long, which is why the tests compare with 1L. Insert statements run
                // through this helper too, several per call when separated by semicolons.
                return new SQLiteCommand(sql, kapcsolat).ExecuteScalar();
            }
        }
    }
}
