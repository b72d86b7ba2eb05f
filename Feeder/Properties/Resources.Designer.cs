namespace Feeder.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx. The art is a plain placeholder for now.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Feeder.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static System.Drawing.Bitmap get(string name)
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject(name);
        }

        internal static System.Drawing.Bitmap 下载1 => get("下载1");
        internal static System.Drawing.Bitmap 关闭1 => get("关闭1");
        internal static System.Drawing.Bitmap edit => get("edit");
        internal static System.Drawing.Bitmap deleteb => get("deleteb");
        internal static System.Drawing.Bitmap add => get("add");
        internal static System.Drawing.Bitmap 关闭 => get("关闭");
        internal static System.Drawing.Bitmap 编辑 => get("编辑");
        internal static System.Drawing.Bitmap 定时 => get("定时");
        internal static System.Drawing.Bitmap 首页 => get("首页");
        internal static System.Drawing.Bitmap 帮助 => get("帮助");
    }
}
