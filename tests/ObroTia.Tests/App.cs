using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObroTia.Server;
using Xunit;

namespace ObroTia.Tests
{
    /// <summary>
    /// The stand-in server and the real program, started once for all tests as a user starts
    /// them: Program.Main shows the login dialog, which is answered, then runs MainForm.
    /// </summary>
    public sealed class App : IDisposable
    {
        public const string User = "Erika Tester";
        public const string Password = "geheim";

        public readonly StandInServer Server;
        public readonly MainForm Main;
        private readonly Thread ui;
        private readonly List<Form> dialogs = new List<Form>();

        public App()
        {
            Server = new StandInServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            Server.Start(MainForm.tcpIPport);
            ui = new Thread(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();

            // Mono names the thread of a window only after its handle exists: until then
            // InvokeRequired says false here, and a step would run on this thread beside the UI's.
            Login login = null;
            Until(() => (login = OpenForms().OfType<Login>().FirstOrDefault()) != null && login.InvokeRequired, "login dialog");
            On(login, () =>
            {
                Get<TextBox>(login, "tbxUser").Text = User;
                Get<TextBox>(login, "tbxPasswort").Text = Password;
                Get<Button>(login, "btnAnmelden").PerformClick();
            });
            MainForm main = null;
            Until(() => (main = OpenForms().OfType<MainForm>().FirstOrDefault()) != null && main.InvokeRequired, "main window");
            Main = main;
            Until(() => Ui(() => MainForm.tcpIPconnectionID > 0 && SANobjects.einsatzkräfte.Count > 0), "welcome and lists");
        }

        /// <summary>
        /// Every test starts from the seed: the server starts again and sends its lists, and the
        /// client has applied them once its ETB list is new and its staff is the seed's.
        /// </summary>
        public void Neu()
        {
            var etb = Ui(() => SANobjects.ETB);
            Server.Reset();
            int[] counts = this.Lese(s => new[] { s.personal.Count, s.einsatzabschnitte.Count });
            Until(() => Ui(() => SANobjects.ETB != etb && SANobjects.einsatzkräfte.Count == counts[0] && SANobjects.KMeinsatzabschnitte.Count == counts[1]), "the seed's lists");
        }

        /// <summary>
        /// Ends the program as a user does (closing the main window closes its connection), and
        /// only then the server: a connection that is still open when the test host ends breaks off
        /// in the program's receiving thread, which then ends the host.
        /// </summary>
        public void Dispose()
        {
            try { Ui(Application.Exit); } catch { }
            Server.Stop();
        }

        private static Form[] OpenForms()
        {
            try { return Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { return new Form[0]; }
        }

        /// <summary>Polls a condition for up to 15 seconds.</summary>
        public static void Until(Func<bool> condition, string what)
        {
            for (DateTime end = DateTime.Now.AddSeconds(15); DateTime.Now < end; Thread.Sleep(50))
                if (condition()) return;
            throw new TimeoutException("waited in vain for " + what);
        }

        /// <summary>
        /// Runs f on the thread of c (the UI thread, or the own thread of a prompt such as
        /// Patientenzuweisung). A thread that does not answer within 30 seconds is held by a dialog
        /// nobody answers: the test fails and names the open windows, instead of hanging.
        /// </summary>
        public static T On<T>(Control c, Func<T> f)
        {
            if (!c.InvokeRequired) return f();
            IAsyncResult r = c.BeginInvoke(f);
            AnswerWithin30s(r.AsyncWaitHandle);
            return (T)c.EndInvoke(r);
        }

        public static void On(Control c, Action a) { On(c, () => { a(); return 0; }); }

        public T Ui<T>(Func<T> f) { return On(Main, f); }

        public void Ui(Action a) { On(Main, a); }

        private static void AnswerWithin30s(WaitHandle answered)
        {
            if (!answered.WaitOne(30000))
                throw new TimeoutException("the UI thread is blocked; open: " + string.Join(", ", OpenForms().Select(x => x.GetType().Name + " '" + x.Text + "'")));
        }

        /// <summary>
        /// Clicks without waiting, for buttons that open a modal dialog: once the button can take a
        /// click (shown and enabled) and ready, which may choose what the click acts on, holds, both
        /// in the same step on the UI thread as the click, so no record that arrives in between
        /// undoes the choice. Not while a dialog is hidden but still modal: Mono hides it (and drops
        /// it from OpenForms) before its ShowDialog returns, and a click posted then would run inside
        /// that dialog's modal loop, where no user's click can reach the window behind it.
        /// </summary>
        public void Click(Control form, string button, Func<bool> ready = null)
        {
            Form[] shown = dialogs.ToArray();
            Until(() =>
            {
                var checkedOnce = new ManualResetEvent(false);
                bool click = false;
                Exception error = null;
                form.BeginInvoke(new MethodInvoker(() =>
                {
                    Button b = null;
                    try { click = !shown.Any(f => f.Modal && !f.Visible) && (ready == null || ready()) && (b = Get<Button>(form, button)).CanSelect; }
                    catch (Exception e) { error = e; }
                    checkedOnce.Set();
                    if (click) b.PerformClick();
                }));
                AnswerWithin30s(checkedOnce);
                if (error != null) throw new InvalidOperationException("before clicking " + button, error);
                return click;
            }, button + " ready for a click");
        }

        /// <summary>Waits for an open window of type T (a modal dialog, say), whose thread is known, and returns it.</summary>
        public T Dialog<T>() where T : Form
        {
            T f = null;
            Until(() => (f = Ui(() => OpenForms().OfType<T>().FirstOrDefault(x => x.Visible))) != null && f.InvokeRequired, typeof(T).Name);
            if (!dialogs.Contains(f)) dialogs.Add(f);
            return f;
        }

        /// <summary>Looks the control up on the thread of root, where its controls are changed.</summary>
        public static T Get<T>(Control root, string name) where T : Control
        {
            return On(root, () => (T)root.Controls.Find(name, true).Single());
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<App> { }
}
