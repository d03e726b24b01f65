/*
 * Plays the entrance storyboard at construction and moves on to the otros page when the button is
 * clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace proyecto_Programacion_II
{
    public partial class Integrantes : Page
    {
        public Integrantes()
        {
            InitializeComponent();
            animacion_entrada.Begin();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Replaces this page's own content directly, without calling the navigation service.
            this.Content = new otros();
        }
    }
}
