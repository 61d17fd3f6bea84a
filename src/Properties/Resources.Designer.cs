namespace IxreZa.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("IxreZa.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static global::System.Drawing.Bitmap Bitmap(string name)
        {
            return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(name)));
        }

        internal static global::System.Drawing.Bitmap info { get { return Bitmap("info"); } }
        internal static global::System.Drawing.Bitmap Find { get { return Bitmap("Find"); } }
        internal static global::System.Drawing.Bitmap MTBtaxa1 { get { return Bitmap("MTBtaxa1"); } }
        internal static global::System.Drawing.Bitmap DatabaseTools { get { return Bitmap("DatabaseTools"); } }
        internal static global::System.Drawing.Bitmap MTB { get { return Bitmap("MTB"); } }
        internal static global::System.Drawing.Bitmap Color { get { return Bitmap("Color"); } }
        internal static global::System.Drawing.Bitmap Legend { get { return Bitmap("Legend"); } }
        internal static global::System.Drawing.Bitmap TaxonListEditor { get { return Bitmap("TaxonListEditor"); } }
        internal static global::System.Drawing.Bitmap References { get { return Bitmap("References"); } }
    }
}
