using System.Drawing;
using System.Resources;

namespace E_MelneLor.Properties
{
    /// <summary>The images of Resources.resx (blank placeholders), as the designers read them.</summary>
    internal static class Resources
    {
        static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("E_MelneLor.Properties.Resources", typeof(Resources).Assembly));

        internal static Bitmap Button_Delete_icon_copy => (Bitmap)ResourceManager.GetObject("Button_Delete_icon_copy");
        internal static Bitmap Button_Add_icon_copy => (Bitmap)ResourceManager.GetObject("Button_Add_icon_copy");
        internal static Bitmap RemoveButtonSmall => (Bitmap)ResourceManager.GetObject("RemoveButtonSmall");
        internal static Bitmap AddButtonSmall => (Bitmap)ResourceManager.GetObject("AddButtonSmall");
        internal static Bitmap student1 => (Bitmap)ResourceManager.GetObject("student1");
        internal static Bitmap attendence1 => (Bitmap)ResourceManager.GetObject("attendence1");
    }
}
