/*
 * Three-slide page stepped with next and back buttons. The cont field holds the current slide,
 * from 1 to 3, wraps at both ends and selects which animacion_p storyboard plays. The constructor
 * starts both the first slide and the entrance storyboard, and the home button returns to a fresh
 * menu_2.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace proyecto_Programacion_II
{
    public partial class puntero : Page
    {
        private int cont = 1;
        public puntero()
        {
            InitializeComponent();
            animacion_p1.Begin();
            animacion_entrada.Begin();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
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
                // A value of 4 means next was pressed on slide 3. Example: cont is 3, next gives
                // 4, which is reset to 1 and plays animacion_p1.
                cont = 1;
                animacion_p1.Begin();
            }
        }

        private void boton_back_Click(object sender, RoutedEventArgs e)
        {
            cont--;
            if (cont == 0)
            {
                // Back on slide 1 gives 0, which wraps to 3. The checks below test only 1 and 2,
                // so animacion_p3 is the only storyboard that plays.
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

        private void boton_home_Click(object sender, RoutedEventArgs e)
        {
            Content = new menu_2();
        }


    }
}
