using System.Drawing;

namespace HeThong.Properties
{
    /// <summary>
    /// Button and message images of the HeThong screens. The original image files are not in the
    /// repository, so each one is drawn here as a 16x16 coloured disc with a short mark.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Draw(Color color, string mark)
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Brush b = new SolidBrush(color))
            using (Font f = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.Clear(Color.Transparent);
                g.FillEllipse(b, 0, 0, 15, 15);
                g.DrawString(mark, f, Brushes.White, new RectangleF(0, 0, 16, 16), sf);
            }
            return bmp;
        }

        internal static Bitmap Approve { get { return Draw(Color.ForestGreen, "✓"); } }
        internal static Bitmap Attach { get { return Draw(Color.SteelBlue, "@"); } }
        internal static Bitmap BtnCancel_18x { get { return Draw(Color.Firebrick, "x"); } }
        internal static Bitmap BtnOK_18x { get { return Draw(Color.ForestGreen, "✓"); } }
        internal static Bitmap BtnWarn_18x { get { return Draw(Color.DarkOrange, "!"); } }
        internal static Bitmap Delete { get { return Draw(Color.Firebrick, "x"); } }
        internal static Bitmap Download { get { return Draw(Color.SteelBlue, "↓"); } }
        internal static Bitmap Edit { get { return Draw(Color.DarkGoldenrod, "e"); } }
        internal static Bitmap Error { get { return Draw(Color.Red, "x"); } }
        internal static Bitmap InsertRow { get { return Draw(Color.SeaGreen, "+"); } }
        internal static Bitmap Print { get { return Draw(Color.DimGray, "P"); } }
        internal static Bitmap Reject { get { return Draw(Color.Firebrick, "-"); } }
        internal static Bitmap Save { get { return Draw(Color.RoyalBlue, "S"); } }
        internal static Bitmap Send { get { return Draw(Color.Teal, ">"); } }
        internal static Bitmap Undo { get { return Draw(Color.SlateGray, "<"); } }
        internal static Bitmap Warning { get { return Draw(Color.DarkOrange, "!"); } }
        internal static Bitmap add { get { return Draw(Color.SeaGreen, "+"); } }
    }
}
