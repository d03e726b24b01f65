/*
 * Closing page whose start button restarts the presentation by building a new MainPage.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace proyecto_Programacion_II
{
    public partial class fin : Page
    {
        public fin()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            
        }

        private void bot_start_Click(object sender, RoutedEventArgs e)
        {
            // A fresh MainPage replaces this page's content.
            this.Content = new MainPage();
        }
    }
}
