namespace ObroTia.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>Strongly typed access to Properties/Resources.resx.</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ObroTia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap Löschen { get { return (Bitmap)ResourceManager.GetObject("Löschen"); } }
        internal static Bitmap Links { get { return (Bitmap)ResourceManager.GetObject("Links"); } }
        internal static Bitmap Rechts { get { return (Bitmap)ResourceManager.GetObject("Rechts"); } }
        internal static Bitmap Neu { get { return (Bitmap)ResourceManager.GetObject("Neu"); } }
        internal static Bitmap Transport { get { return (Bitmap)ResourceManager.GetObject("Transport"); } }
        internal static Bitmap Chat { get { return (Bitmap)ResourceManager.GetObject("Chat"); } }

        /// <summary>The key file: every frame on the wire is exactly this long.</summary>
        internal static byte[] ObroTiaKrypto { get { return krypto ?? (krypto = (byte[])ResourceManager.GetObject("ObroTiaKrypto")); } }
        private static byte[] krypto;
    }
}
