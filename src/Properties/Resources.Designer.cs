namespace ZennoVio.Properties
{
    /// <summary>
    /// The images of Resources.resx, blank placeholders.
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
                    resourceMan = new global::System.Resources.ResourceManager("ZennoVio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap settings
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("settings"))); }
        }

        internal static global::System.Drawing.Bitmap project
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("project"))); }
        }

        internal static global::System.Drawing.Bitmap help
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("help"))); }
        }

        internal static global::System.Drawing.Bitmap title
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("title"))); }
        }

        internal static global::System.Drawing.Bitmap hymn
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("hymn"))); }
        }

        internal static global::System.Drawing.Bitmap bible
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bible"))); }
        }

        internal static global::System.Drawing.Bitmap video
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("video"))); }
        }

        internal static global::System.Drawing.Bitmap stream
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("stream"))); }
        }

        internal static global::System.Drawing.Bitmap image
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("image"))); }
        }

        internal static global::System.Drawing.Bitmap clear
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("clear"))); }
        }

        internal static global::System.Drawing.Bitmap down_arrow
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("down_arrow"))); }
        }

        internal static global::System.Drawing.Bitmap up_arrow
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("up_arrow"))); }
        }
    }
}
