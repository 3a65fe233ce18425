namespace ActionPlugin.Properties
{
    /// <summary>
    /// The strings and images of Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("ActionPlugin.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string errFilePath => ResourceManager.GetString("errFilePath");

        internal static string ExecutableFilesMsg => ResourceManager.GetString("ExecutableFilesMsg");

        internal static string pluginName => ResourceManager.GetString("pluginName");

        internal static string pluginTitle => ResourceManager.GetString("pluginTitle");

        internal static string DeleProfile => ResourceManager.GetString("DeleProfile");

        internal static global::System.Drawing.Bitmap logo => (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo");
    }
}
