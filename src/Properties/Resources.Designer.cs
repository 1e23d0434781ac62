namespace Door_Opener.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Door_Opener.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap 無効
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("無効"))); }
        }

        internal static global::System.Drawing.Bitmap 施錠
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("施錠"))); }
        }

        internal static global::System.Drawing.Bitmap 解錠
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("解錠"))); }
        }
    }
}
