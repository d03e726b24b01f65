/*
 * Carousel page with the same behaviour as archivo and estructura: three panels shown by
 * storyboard, stepped by next and back with wrap-around at both ends, plus home to menu_2.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace proyecto_Programacion_II
{
    public partial class lista : Page
    {
        public lista()
        {
            InitializeComponent();
            animacion_p1.Begin();
            animacion_entrada.Begin();

        }

        /// <summary>
        /// Shared by both step handlers; begins at 1 since panel 1 plays in the constructor.
        /// </summary>
        int cont = 1;

        private void boton_home_Click(object sender, RoutedEventArgs e)
        {
            this.Content = new menu_2();
        }

        private void boton_back_Click(object sender, RoutedEventArgs e)
        {
            cont--;
            // Going back from panel 1 wraps to 3 and plays panel 3 only, as the following checks
            // need 1 or 2.
            if (cont == 0)
            {
                cont = 3;
                animacion_p3.Begin();
            }
            if (cont == 1)
            {
                animacion_p1.Begin();
            }
            if (cont == 2)
            {
                animacion_p2.Begin();
            }
        }

        private void boton_next_Click(object sender, RoutedEventArgs e)
        {
            cont++;
            if (cont == 2)
            {
                animacion_p2.Begin();
            }
            if (cont == 3)
            {
                animacion_p3.Begin();
            }
            if (cont == 4)
            {
                cont = 1;
                animacion_p1.Begin();
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
    }

}
