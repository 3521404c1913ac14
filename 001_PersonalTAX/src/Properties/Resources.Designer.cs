namespace Personal_TAX.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Properties/Resources.resx (the program icons).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Personal_TAX.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static System.Drawing.Icon iconSmall
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("iconSmall", Culture); }
        }

        internal static System.Drawing.Icon PTax_BrightLogo
        {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("PTax_BrightLogo", Culture); }
        }
    }
}
