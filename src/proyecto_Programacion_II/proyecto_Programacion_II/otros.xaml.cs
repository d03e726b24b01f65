/*
 * Secondary menu page that plays its storyboard when constructed and has four buttons, each
 * replacing this page's Content with a newly created page: menu_2, Integrantes, ejercicio or fin.
 * No state is kept between clicks, so going back to menu_2 starts its carousel again at the first
 * slide.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace proyecto_Programacion_II
{
    public partial class otros : Page
    {
        public otros()
        {
            InitializeComponent();
            animacion.Begin();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Content = new menu_2();
        }

        private void bot_integ_Click(object sender, RoutedEventArgs e)
        {
            Content = new Integrantes();
        }

        private void boton_ejemp_Click(object sender, RoutedEventArgs e)
        {
            Content = new ejercicio();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Content = new fin();
        }
    }
}
