using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Holds the one shared destination prompt that MainForm fills before showing it.
    /// </summary>
    class TZf
    {
        /// <summary>Shows the prompt handed over at the thread's start, not whatever tz holds by then.</summary>
        public static void show(object prompt)
        {
            ((Transportziel)prompt).ShowDialog();
        }
        public static Transportziel tz = new Transportziel();
    }
}
