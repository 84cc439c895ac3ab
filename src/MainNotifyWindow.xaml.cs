/*
 * Code-behind for a window whose buttons close or minimize it, check that a user name was entered,
 * and reset the form fields. The controls it reads and writes are declared in the markup, so they
 * exist only after InitializeComponent runs in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Login_QLTuyenDung
{
    /// <summary>
    /// Interaction logic for MainNotifyWindow.xaml
    /// </summary>
    public partial class MainNotifyWindow : Window
    {
        public MainNotifyWindow()
        {
            InitializeComponent();                     
        }

       private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void MiniButton_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }                
        private void btnAccept_Click(object sender, RoutedEventArgs e)
        {
            // Only the user name is checked: blank or whitespace-only text shows the message,
            // anything else clears it, and the password is not looked at.
            if(string.IsNullOrWhiteSpace(txtUserName.Text))
                lbError.Content="Mời nhập tài khoản đăng nhập.";
            else
                lbError.Content="";
        }
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            txtPassWord.Text = "";
            txtUserName.Text = "";
            // The checkboxes are unchecked along with the text, so the whole form returns to its
            // empty state.
            ckbRememberPassWord.IsChecked = false;
            ckbRememberUser.IsChecked = false;
        }             
    }
}
