using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Holds the patient assignment prompt that MainForm fills before showing it.
    /// </summary>
    class PATf
    {
        public static void show()
        {
            pat.ShowDialog();
        }
        public static Patientenzuweisung pat = new Patientenzuweisung();
    }
}
