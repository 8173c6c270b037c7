/*
 * Loads the XAML layout, then binds only the grid control to a new MainPageViewModel.
 */
using System.Windows.Controls;

namespace ViewModelTest_combo
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
            this.TelerikGridView.DataContext = new MainPageViewModel();
        }
    }
}
