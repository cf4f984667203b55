namespace FENREREN.Properties
{
    /// <summary>
    /// 强类型资源类，读取 Resources.resx 中的图片。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("FENREREN.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Add
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Add"); }
        }

        internal static global::System.Drawing.Bitmap Banner
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Banner"); }
        }

        internal static global::System.Drawing.Bitmap delete
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("delete"); }
        }

        internal static global::System.Drawing.Bitmap delete1
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("delete1"); }
        }

        internal static global::System.Drawing.Bitmap Export
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Export"); }
        }

        internal static global::System.Drawing.Bitmap foldergreen
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("foldergreen"); }
        }

        internal static global::System.Drawing.Bitmap GoLtrHS
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("GoLtrHS"); }
        }

        internal static global::System.Drawing.Bitmap Out
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Out"); }
        }

        internal static global::System.Drawing.Bitmap Save
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Save"); }
        }

        internal static global::System.Drawing.Bitmap search
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("search"); }
        }

        internal static global::System.Drawing.Bitmap Stuffed_Folder
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Stuffed_Folder"); }
        }

        internal static global::System.Drawing.Bitmap TreeViewItem2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TreeViewItem2"); }
        }
    }
}
