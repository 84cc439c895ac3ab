/*
 * A toggle button extended with three string settings, each kept in a private field behind a plain
 * property. These are ordinary CLR properties rather than dependency properties, so bindings and
 * style setters cannot target them and changing one raises no change notification.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
namespace Login_QLTuyenDung
{
    public class SlickToggleButton : ToggleButton
    {
        /// <summary>
        /// Values are stored exactly as given, with no parsing or validation, so null or any text
        /// is accepted.
        /// </summary>
        private string cornerRadius;
        private string highlightBackground;
        private string pressedBackground;

        public string CornerRadius
        {
            get
            {
                return cornerRadius;
            }
            set
            {
                cornerRadius = value;
            }
        }

        public string HighlightBackground
        {
            get
            {
                return highlightBackground;
            }
            set
            {
                highlightBackground = value;
            }
        }

        public string PressedBackground
        {
            get
            {
                return pressedBackground;
            }
            set
            {
                pressedBackground = value;
            }

        }

    }
}
