/*
 * Menu page whose buttons either play storyboards declared in its markup or replace this page's
 * Content with a newly built page, so each visit creates a fresh instance rather than reusing one.
 * The entrance storyboard starts in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace proyecto_Programacion_II
{
    public partial class Page1 : Page
    {
        public Page1()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which assigns animacion_entrada from the
            // markup.
            animacion_entrada.Begin();
        }

        // Executes when the user navigates to this page.
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            animacion_menusilver.Begin();
        }

        private void bot_cerrar_Click(object sender, RoutedEventArgs e)
        {
            // Only starts a storyboard; any closing effect comes from the storyboard itself.
            animacion_salirmenu.Begin();
        }

        private void bot_start_Click(object sender, RoutedEventArgs e)
        {
            // Content is set on this page, so MainPage is shown inside it rather than through the
            // navigation service.
            Content = new MainPage();
        }

        private void bot_exit_Click(object sender, RoutedEventArgs e)
        {
            animacion_exit.Begin();
        }

        private void button_puntero_Click(object sender, RoutedEventArgs e)
        {
            Content = new puntero();
        }

        private void bot_integ_Click(object sender, RoutedEventArgs e)
        {
            Content = new Integrantes();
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


    }
}
