/*
 * Fills three display slots in turn with text typed in the input box, playing each slot's reveal
 * storyboard, and links to the otros and ejercicio2 pages.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace proyecto_Programacion_II
{
    public partial class ejercicio : Page
    {
        public ejercicio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Number of insert clicks so far; it is never reset, so from the fourth click no slot
        /// matches and the click only clears the box.
        /// </summary>
        int cont = 0;

        private void boton_insertar_Click(object sender, RoutedEventArgs e)
        {
            cont++;
            if (cont == 1)
            {
                valor.Text = ingresarv.Text;
                aparecer1.Begin();
            }

            if (cont == 2)
            {
                valor2.Text = ingresarv.Text;
                aparecer2.Begin();
            }

            if (cont == 3)
            {
                valor3.Text = ingresarv.Text;
                aparecer3.Begin();
            }            

            // Runs on every click, including ones that fill no slot.
            ingresarv.Text = "";
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Content = new otros();
        }

        private void boton_siguiente_Click(object sender, RoutedEventArgs e)
        {
            this.Content = new ejercicio2();
        }
    }

}
