using System.Drawing;

namespace EntityServices.Utilities
{
    // Images the whole program shares: the icon that its windows and printouts show.
    public class ImageUtils
    {
        public static ImageUtils Instance { get; } = new ImageUtils();

        public Icon ProgramIcon { get; set; }
    }
}
