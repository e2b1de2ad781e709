namespace EvaNu.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("EvaNu.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap _14
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_14", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _141
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_141", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _143
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_143", resourceCulture); }
        }

        internal static System.Drawing.Bitmap a1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("a1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Adobe_PDF_Document_icon3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Adobe_PDF_Document_icon3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap contract__1_
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("contract__1_", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Custom_Icon_Design_Pretty_Office_7_Save_as_1_
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Custom_Icon_Design_Pretty_Office_7_Save_as_1_", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Devices_printer_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Devices_printer_icon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Devices_printer_new_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Devices_printer_new_icon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap grafico1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("grafico1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Hopstarter_Sleek_Xp_Basic_Folder
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Hopstarter_Sleek_Xp_Basic_Folder", resourceCulture); }
        }

        internal static System.Drawing.Bitmap message
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("message", resourceCulture); }
        }

        internal static System.Drawing.Bitmap n1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("n1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap nueva
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("nueva", resourceCulture); }
        }

        internal static System.Drawing.Bitmap p4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("p4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap question_mark
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("question_mark", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Tests_icon_32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Tests_icon_32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Treetog_I_Floppy_Small
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Treetog_I_Floppy_Small", resourceCulture); }
        }

        internal static System.Drawing.Bitmap txt1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("txt1", resourceCulture); }
        }
    }
}
