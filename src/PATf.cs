using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Holds the one shared patient assignment prompt, reused for every call.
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
