namespace BatchWordToPDF.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the embedded resource's manifest name, or lookups fail.
        /// </summary>
        private static readonly System.Resources.ResourceManager resourceManager =
            new System.Resources.ResourceManager("BatchWordToPDF.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap show
        {
            // Null when no "show" resource exists; the cast lets null through.
            get { return (System.Drawing.Bitmap)resourceManager.GetObject("show"); }
        }
    }
}
