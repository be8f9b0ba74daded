using System.Windows.Forms;

namespace ObroTia
{
    /// <summary>
    /// Holds the one shared destination prompt that MainForm fills before showing it.
    /// </summary>
    class TZf
    {
        public static void show()
        {
            tz.ShowDialog();
        }
        public static Transportziel tz = new Transportziel();
    }
}
