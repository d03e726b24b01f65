/*
 * Intro page with no startup animation whose continue button leads to the menu_2 page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace proyecto_Programacion_II
{
    public partial class Intro : Page
    {
        public Intro()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void boton_continuar_Click(object sender, RoutedEventArgs e)
        {
            // A new menu_2 instance is built on each click and becomes this page's content.
            this.Content = new menu_2();
        }
    }
}
