/*
 * Test helpers shared by the UI test classes. StandIn starts the Python script on a numbered COM
 * link and waits for it to report READY, and later reads back the registers it has written. Ui
 * keeps one WinForms thread alive for the whole run. Test bodies are queued onto it, messages are
 * pumped while waiting, and shown windows are answered. Private fields, properties and handlers
 * are reached through reflection. Every StandIn must be disposed so that its process, link file
 * and register file go away.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The window, the serial links and the current directory are shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BD600_Communicator_Full.Testy
{
    /// <summary>The inverter stand-in (stubs/falownik_bd600.py) on a COM link in the current directory.</summary>
    public sealed class StandIn : IDisposable
    {
        private static int następnyNumer = 20;
        private readonly Process proces;
        /// <summary>
        /// The script writes its registers here, one "address value" line each, and Rejestry reads
        /// them back.
        /// </summary>
        private readonly string plikRejestrów = Path.GetTempFileName();

        public string Port { get; }

        /// <summary>
        /// Walks up parent directories from the test binaries' folder until one contains a "stubs"
        /// folder, and takes that as the repository root.
        /// </summary>
        public static string Repozytorium
        {
            get
            {
                string katalog = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(katalog, "stubs")))
                    katalog = Path.GetDirectoryName(katalog.TrimEnd(Path.DirectorySeparatorChar));
                return katalog;
            }
        }

        private StandIn(byte adres, string dane)
        {
            Port = "COM" + Interlocked.Increment(ref następnyNumer);
            // Removes any leftover file with the link's name in the current directory before the
            // script creates the link.
            File.Delete(Port);
            string argumenty = Path.Combine(Repozytorium, "stubs", "falownik_bd600.py") + " --adres " + adres
                + " --port " + Port + " --rejestry " + plikRejestrów + (dane == null ? "" : " --dane " + dane);
            proces = Process.Start(new ProcessStartInfo("python3", argumenty)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Directory.GetCurrentDirectory(),
            });
            // Blocks until the script prints its first line, so the link exists before a test
            // opens it; if output ends first, ReadLine gives null, which is turned into "" so the
            // assertion fails instead of throwing.
            string wiersz = proces.StandardOutput.ReadLine();
            Assert.StartsWith("READY", wiersz ?? "");
        }

        public static StandIn Start(byte adres, string dane = null) => new StandIn(adres, dane);

        /// <summary>The stand-in's registers: hex address -> raw value.</summary>
        public Dictionary<string, ushort> Rejestry()
        {
            // Blank lines are skipped; each other line is split on spaces, the first part becomes
            // the key and the second is parsed as a decimal ushort, so "F201 150" gives F201 ->
            // 150. A repeated address makes ToDictionary throw.
            return File.ReadAllLines(plikRejestrów).Where(w => w.Trim() != "")
                .Select(w => w.Split(' ')).ToDictionary(c => c[0], c => ushort.Parse(c[1]));
        }

        /// <summary>
        /// Sends SIGTERM through the kill command and allows up to 5 s for exit, then deletes the
        /// link and the register file even if the process has already ended.
        /// </summary>
        public void Dispose()
        {
            if (!proces.HasExited)
            {
                Process.Start("kill", "-TERM " + proces.Id).WaitForExit();
                proces.WaitForExit(5000);
            }
            File.Delete(Port);
            File.Delete(plikRejestrów);
        }
    }

    /// <summary>Runs test bodies on one long-lived WinForms thread and answers its dialogs.</summary>
    public static class Ui
    {
        /// <summary>
        /// Actions are run in the order they were added, one at a time, on the thread started
        /// below.
        /// </summary>
        private static readonly BlockingCollection<Action> kolejka = new BlockingCollection<Action>();

        static Ui()
        {
            var wątek = new Thread(() =>
            {
                // Installing the WinForms context makes Invoke and async continuations from forms
                // created here come back to this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action a in kolejka.GetConsumingEnumerable())
                    a();
            });
            // As a background thread it does not keep the test process alive once the queued work
            // is done.
            wątek.IsBackground = true;
            wątek.SetApartmentState(ApartmentState.STA);
            wątek.Start();
        }

        /// <summary>Runs the body on the WinForms thread and rethrows its failure.</summary>
        public static void Uruchom(Action ciało)
        {
            // Callers wait on the event, and the body's exception is carried back to them. This
            // must not be called from inside a body, because the single UI thread would then wait
            // on itself.
            Exception błąd = null;
            var koniec = new ManualResetEventSlim();
            kolejka.Add(() =>
            {
                try { ciało(); }
                catch (Exception ex) { błąd = ex; }
                finally { koniec.Set(); }
            });
            koniec.Wait();
            if (błąd != null)
                throw new Exception(błąd.GetType().Name + ": " + błąd.Message, błąd);
        }

        /// <summary>Pumps WinForms messages until the condition holds.</summary>
        public static void Pompuj(Func<bool> warunek, int ms = 10000)
        {
            var zegar = Stopwatch.StartNew();
            while (!warunek())
            {
                Assert.True(zegar.ElapsedMilliseconds < ms, "the condition did not hold in time");
                // DoEvents lets timers, Invoke callbacks and pending handlers run on this thread
                // between checks; the assertion fails once the time limit is used up.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Offers every newly shown window (message boxes included) to the callback, which answers
        /// it and returns true, or returns false to leave it. Dispose to stop.
        /// </summary>
        public static IDisposable OdpowiadajNaOkna(Func<Form, bool> obsługa)
        {
            var obsłużone = new HashSet<Form>();
            // A WinForms timer ticks on this thread whenever messages are pumped, including inside
            // a modal message box's own loop, so a box can be answered while the code that showed
            // it is still blocked.
            var zegar = new System.Windows.Forms.Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // The form list is copied first because answering a window can close it and change
                // Application.OpenForms. A window the callback refuses is offered again on every
                // tick.
                foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                    if (okno.Visible && !obsłużone.Contains(okno) && obsługa(okno))
                        obsłużone.Add(okno);
            };
            zegar.Start();
            return zegar;
        }

        /// <summary>The message of a message box, or the texts of a window's labels.</summary>
        public static string TekstOkna(Form okno)
        {
            // A form type with an instance field named msgbox_text is treated as a message box and
            // its text is read directly.
            FieldInfo pole = okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (pole != null)
                return (string)pole.GetValue(okno);
            return string.Join("\n", Kontrolki<Label>(okno).Select(l => l.Text));
        }

        /// <summary>
        /// Depth-first: each control is yielded before its own descendants, and nested containers
        /// are searched even when the parent does not match.
        /// </summary>
        public static IEnumerable<T> Kontrolki<T>(Control rodzic) where T : Control
        {
            foreach (Control c in rodzic.Controls)
            {
                if (c is T t)
                    yield return t;
                foreach (T d in Kontrolki<T>(c))
                    yield return d;
            }
        }

        private static MemberInfo Członek(Type typ, string nazwa)
        {
            for (; typ != null; typ = typ.BaseType)
            {
                // DeclaredOnly on each level is needed because private members of base classes are
                // not returned when a derived type is searched. The first match wins, so with
                // overloads the first one returned is used.
                MemberInfo m = typ.GetMember(nazwa, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).FirstOrDefault();
                if (m != null)
                    return m;
            }
            throw new MissingMemberException(nazwa);
        }

        public static object Prywatne(object obiekt, string nazwa)
        {
            MemberInfo m = Członek(obiekt.GetType(), nazwa);
            // Any member that is not a field is cast to a property, so passing a method name here
            // throws.
            return m is FieldInfo f ? f.GetValue(obiekt) : ((PropertyInfo)m).GetValue(obiekt);
        }

        public static void UstawPrywatne(object obiekt, string nazwa, object wartość)
        {
            MemberInfo m = Członek(obiekt.GetType(), nazwa);
            if (m is FieldInfo f) f.SetValue(obiekt, wartość); else ((PropertyInfo)m).SetValue(obiekt, wartość);
        }

        public static object Wywołaj(object obiekt, string nazwa, params object[] argumenty)
        {
            return ((MethodInfo)Członek(obiekt.GetType(), nazwa)).Invoke(obiekt, argumenty);
        }

        /// <summary>A Falownik built as Form1.UstawienieFalownika builds it.</summary>
        public static Falownik NowyFalownik(string port, byte adres)
        {
            Napisy napisy = new Napisy("PL");
            return new Falownik(Falownik.Model.BD600, 3, "0.75", 400, port, 9600, 8, Parity.None, StopBits.One,
                1000, 1000, 3, 100, napisy.Stany, napisy.Parametry, adres, "test");
        }
    }
}
