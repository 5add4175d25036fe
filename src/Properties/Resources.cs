namespace CalsaLin.Properties
{
    using System.Drawing;

    /// <summary>
    /// The program's images. The original art is not part of this build: each is a blank
    /// placeholder image in Properties/Images, embedded in the assembly.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap Graskop
        {
            get { return image("Graskop.png"); }
        }

        internal static Bitmap EvbeTorlogin
        {
            get { return image("EvbeTorlogin.png"); }
        }

        internal static Bitmap button2
        {
            get { return image("button2.png"); }
        }

        private static Bitmap image(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("CalsaLin.Properties.Images." + name));
        }
    }
}
