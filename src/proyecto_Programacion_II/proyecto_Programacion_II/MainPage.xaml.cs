/*
 * Start screen: plays its intro storyboard on construction and, when its button is clicked, swaps
 * its own content for a new menu_2 page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace proyecto_Programacion_II
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
            animacion_principal.Begin();
        }
                 
        private void button_Click(object sender, RoutedEventArgs e)
        {
            Content = new menu_2();
        }
        
    }
}
