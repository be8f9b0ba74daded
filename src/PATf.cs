using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Holds the patient assignment prompt that MainForm fills before showing it.
    /// </summary>
    class PATf
    {
        /// <summary>Shows the prompt handed over at the thread's start, not whatever pat holds by then.</summary>
        public static void show(object prompt)
        {
            ((Patientenzuweisung)prompt).ShowDialog();
        }
        public static Patientenzuweisung pat = new Patientenzuweisung();
    }
}
