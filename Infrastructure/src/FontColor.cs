using System.Drawing;
using System.Windows.Forms;


namespace Infrastructure
{
    /// <summary>
    /// Provides services for Color Selection and Font Selection
    /// </summary>
    public static class FontColor
    {
        /// <summary>
        /// Displays the Font common Dialog, specifying an edit control font.
        /// </summary>
        /// <param name="font">Font</param>
        /// <returns>New Font or null</returns>
        public static Font GetFonts(Font font)
        {
            // The caller's font is preselected; on cancel null is returned, so the caller must
            // keep its own font.
            FontDialog DialogFonts = new FontDialog();
            DialogFonts.Font = font;
            if (DialogResult.OK == DialogFonts.ShowDialog())
                return DialogFonts.Font;
            return null;
        }

        /// <summary>
        /// Displays the Font common Dialog, specifying an edit control font.
        /// </summary>
        /// <returns>New Font or null</returns>
        public static Font GetFonts()
        {
            FontDialog DialogFonts = new FontDialog();
            if (DialogResult.OK == DialogFonts.ShowDialog())
                return DialogFonts.Font;
            return null;
        }

        /// <summary>
        /// Displays the Color common Dialog, specifying an initial RGB color and
        /// maintains the Custom Colors for multiple opens of the dialog.
        /// </summary>
        /// <param name="color">Initial RGB Color</param>
        /// <returns>RGB Color</returns>
        public static System.Drawing.Color GetColor(System.Drawing.Color color)
        {
            ColorDialog DialogColor = new ColorDialog();
            // Preloads the custom colours saved after the last accepted dialog, so they persist
            // across opens.
            DialogColor.CustomColors = colors;
            DialogColor.Color = color;
            if (DialogResult.OK == DialogColor.ShowDialog())
            {
                // maintain Custom Colors for multiple opens of the dialog.
                colors = (int[])DialogColor.CustomColors.Clone();
                return DialogColor.Color;
            }
            // Unlike GetFonts, cancel returns the passed colour unchanged and the custom colours
            // are not saved.
            return color;
        }

        /// <summary>
        /// Static, so the custom colours are shared by every call for the application's lifetime.
        /// </summary>
        private static int[] colors = new int[1];
    }
}
