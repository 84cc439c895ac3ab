/*
 * Code-behind for a user control with no logic of its own; its constructor only loads the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Login_QLTuyenDung
{
    public partial class HorizontalSeparator : UserControl
    {
        public HorizontalSeparator()
        {
            InitializeComponent();
        }
    }
}
