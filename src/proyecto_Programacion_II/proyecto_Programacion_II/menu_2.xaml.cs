/*
 * Carousel menu that cycles through five storyboard slides with left and right buttons and opens
 * topic pages by replacing its own Content. The cont field holds the current slide, from 1 to 5;
 * each arrow click shifts it by one, wraps at the ends and plays the matching animacionN
 * storyboard.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace proyecto_Programacion_II
{
    public partial class menu_2 : Page
    {
        /// <summary>
        /// Starts at 1 to match animacion1, which the constructor plays.
        /// </summary>
        private int cont=1;
        public menu_2()
        {
            InitializeComponent();
            animacion1.Begin();

        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
        }

        private void boton_izq_Click(object sender, RoutedEventArgs e)
        {
            cont--;
            // Wraps from slide 1 back to 5, and the later checks don't match 5. Example: cont is
            // 1, left gives 0, which is reset to 5 and plays animacion5.
            if (cont == 0)
            {
                cont = 5;
                animacion5.Begin();
            }
            if (cont == 4)
            {
                animacion4.Begin();
            }
            if (cont == 3)
            {
                animacion3.Begin();
            }
            if (cont == 2)
            {
                animacion2.Begin();
            }
            if (cont == 1)
            {
                animacion1.Begin();
            }
        }

        private void boton_der_Click(object sender, RoutedEventArgs e)
        {
            cont++;
            if (cont == 2)
            {
                animacion2.Begin();
            }
            if (cont == 3)
            {
                animacion3.Begin();
            }
            if (cont == 4)
            {
                animacion4.Begin();
            }
            if (cont == 5)
            {
                animacion5.Begin();
            }
            // Right from slide 5 gives 6, which wraps to 1. This check comes last, so the earlier
            // tests have already failed for 6.
            if (cont == 6)
            {
                cont = 1;
                animacion1.Begin();
            }
        }

        private void button_puntero_Click(object sender, RoutedEventArgs e)
        {
            Content = new puntero();
        }

        private void button_estructura_Click(object sender, RoutedEventArgs e)
        {
            Content = new estructura();
        }

        private void button_lista_Click(object sender, RoutedEventArgs e)
        {
            Content = new lista();
        }

        private void button_archivo_Click(object sender, RoutedEventArgs e)
        {
            Content = new archivo();
        }

        private void button_otros_Click(object sender, RoutedEventArgs e)
        {
            Content = new otros();
        }



    }
}
