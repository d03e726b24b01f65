// The start: does the Silverlight plug-in's part, starting App, writing the screen and clicking what each line names.
using System;
using System.Windows;
using System.Windows.Controls;

var aplicacion = new proyecto_Programacion_II.App();
aplicacion.Start();
Escribir();
string linea;
while ((linea = Console.ReadLine()) != null)
{
    // Splitting at the first '=' only lets a value hold further '=' signs: "ingresarv=a=b" sets
    // the text to "a=b". A line with no '=' can only click a button, and an unknown name finds
    // null and just redraws the screen.
    var partes = linea.Split('=', 2);
    var elemento = Pagina().FindName(partes[0]);
    if (elemento is TextBox caja && partes.Length == 2)
    {
        caja.Text = partes[1];
    }
    else if (elemento is Button boton)
    {
        boton.RaiseClick();
    }
    Escribir();
}
aplicacion.Close();

UserControl Pagina()
{
    var pagina = (UserControl)Application.Current.RootVisual;
    // Navigation nests pages inside the root visual, so the innermost UserControl is the page
    // actually on screen.
    while (pagina.Content is UserControl interior)
    {
        pagina = interior;
    }
    return pagina;
}

void Escribir()
{
    var pagina = Pagina();
    Console.WriteLine(pagina.GetType().Name);
    Mostrar(pagina.Content);
}

void Mostrar(UIElement elemento)
{
    // A panel with opacity 0 hides its whole subtree. Any other visible element prints one line,
    // which is blank for types the switch does not list.
    if (elemento is Panel panel && panel.Opacity > 0)
    {
        panel.Children.ForEach(Mostrar);
    }
    else if (elemento.Opacity > 0)
    {
        Console.WriteLine(elemento switch
        {
            TextBlock bloque => bloque.Text,
            TextBox caja => caja.Name + " = [" + caja.Text + "]",
            Button boton => "[" + boton.Name + "] " + boton.Content,
            _ => ""
        });
    }
}
