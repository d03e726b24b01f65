using System.Windows.Controls;
using proyecto_Programacion_II;
using Xunit;

public class Pruebas
{
    private static UserControl Pulsar(UserControl pagina, string boton)
    {
        ((Button)pagina.FindName(boton)).RaiseClick();
        return pagina.Content as UserControl ?? pagina;
    }

    [Fact]
    public void InicioMuestraMainPageYEntraAlMenu()
    {
        var aplicacion = new App();
        aplicacion.Start();
        Assert.IsType<menu_2>(Pulsar(Assert.IsType<MainPage>(aplicacion.RootVisual), "button"));
    }
}
