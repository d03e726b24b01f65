/*
 * Builds pages of the proyecto_Programacion_II assembly by type name through reflection and
 * presses their buttons with the stub's RaiseClick. Each test then checks either which page type
 * is shown next or which named elements have an opacity of exactly 1. Pulsar follows navigation
 * one level deep, and Visibles turns opacity into a space-separated list of names, so most
 * assertions compare plain strings. The last test relies on App being Application.Current, so that
 * an exception thrown in a click handler is passed to App instead of escaping.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using proyecto_Programacion_II;
using Xunit;

public class Pruebas
{
    private static UserControl Crear(string pagina)
    {
        return (UserControl)Activator.CreateInstance(typeof(App).Assembly.GetType("proyecto_Programacion_II." + pagina));
    }

    private static UserControl Pulsar(UserControl pagina, string boton)
    {
        ((Button)pagina.FindName(boton)).RaiseClick();
        // If the click put a UserControl into the page's Content, that nested page is returned, as
        // the first test expects from MainPage to menu_2. Otherwise the same page comes back, so
        // only one level of nesting is followed.
        return pagina.Content as UserControl ?? pagina;
    }

    private static string Visibles(UserControl pagina, string nombres)
    {
        // Only an opacity of exactly 1 counts as visible, so a half-faded element is left out. A
        // misspelled name makes FindName give null, and reading Opacity then throws.
        return string.Join(" ", nombres.Split(' ').Where(n => ((UIElement)pagina.FindName(n)).Opacity == 1));
    }

    [Fact]
    public void InicioMuestraMainPageYEntraAlMenu()
    {
        var aplicacion = new App();
        aplicacion.Start();
        Assert.IsType<menu_2>(Pulsar(Assert.IsType<MainPage>(aplicacion.RootVisual), "button"));
    }

    [Theory]
    [InlineData("menu_2 boton_der boton_izq", "button_puntero button_estructura button_lista button_archivo button_otros")]
    [InlineData("puntero boton_next boton_back", "p1 p2 p3")]
    [InlineData("estructura boton_next boton_back", "p1 p2 p3")]
    [InlineData("lista boton_next boton_back", "p1 p2 p3")]
    [InlineData("archivo boton_next boton_back", "p1 p2 p3")]
    public void MuestraUnaLaminaALaVezYDaLaVuelta(string botones, string nombres)
    {
        var partes = botones.Split(' ');
        var laminas = nombres.Split(' ');
        var pagina = Crear(partes[0]);
        Assert.Equal(laminas[0], Visibles(pagina, nombres));
        // The loop presses "next" as many times as there are slides, so the index wraps. With p1
        // p2 p3 the presses show p2, p3, then p1 again. The back loop then expects p3, p2, p1.
        for (var k = 1; k <= laminas.Length; k++)
        {
            Assert.Equal(laminas[k % laminas.Length], Visibles(Pulsar(pagina, partes[1]), nombres));
        }
        for (var k = laminas.Length - 1; k >= 0; k--)
        {
            Assert.Equal(laminas[k], Visibles(Pulsar(pagina, partes[2]), nombres));
        }
    }

    [Theory]
    [InlineData("menu_2 button_puntero puntero boton_home menu_2 button_estructura estructura boton_home menu_2 button_lista lista boton_home menu_2 button_archivo archivo boton_home menu_2 button_otros otros")]
    [InlineData("otros boton_volver menu_2 button_otros otros bot_integ Integrantes boton_volver otros boton_ejemp ejercicio boton_volver otros button1 fin")]
    [InlineData("ejercicio boton_siguiente ejercicio2 boton_atras ejercicio boton_siguiente ejercicio2 boton_volver otros")]
    [InlineData("fin bot_start MainPage")]
    [InlineData("Intro boton_continuar menu_2")]
    [InlineData("Page1 bot_start MainPage")]
    [InlineData("Page1 button_puntero puntero")]
    [InlineData("Page1 button_estructura estructura")]
    [InlineData("Page1 button_lista lista")]
    [InlineData("Page1 button_archivo archivo")]
    [InlineData("Page1 bot_integ Integrantes")]
    public void BotonesAbrenSusPaginas(string pasos)
    {
        var partes = pasos.Split(' ');
        var pagina = Crear(partes[0]);
        // The steps alternate between a button to press and the page type expected afterwards, so
        // each pair moves the index by 2 and the list needs an odd length.
        for (var i = 1; i < partes.Length; i += 2)
        {
            pagina = Pulsar(pagina, partes[i]);
            Assert.Equal(partes[i + 1], pagina.GetType().Name);
        }
    }

    [Theory]
    [InlineData("ejercicio")]
    [InlineData("ejercicio2")]
    public void InsertarLlenaElSiguienteNodoHastaTres(string tipo)
    {
        var pagina = Crear(tipo);
        var caja = (TextBox)pagina.FindName("ingresarv");
        string[] nodos = { "valor", "valor2", "valor3" };
        // The fourth insert (k = 3) still clears the box and leaves all three nodes visible. The
        // check after the loop shows that dato3 was dropped, leaving the nodes at dato0 dato1
        // dato2.
        for (var k = 0; k < 4; k++)
        {
            caja.Text = "dato" + k;
            Pulsar(pagina, "boton_insertar");
            Assert.Equal("", caja.Text);
            Assert.Equal(string.Join(" ", nodos.Take(k + 1)), Visibles(pagina, "valor valor2 valor3"));
        }
        Assert.Equal("dato0 dato1 dato2", string.Join(" ", nodos.Select(n => ((TextBlock)pagina.FindName(n)).Text)));
    }

    [Fact]
    public void Page1MuestraYOcultaSuMenuYSeDesvanece()
    {
        var pagina = Crear("Page1");
        var partes = "LayoutRoot panel_menu";
        Assert.Equal(partes, Visibles(Pulsar(pagina, "button"), partes));
        Assert.Equal("LayoutRoot", Visibles(Pulsar(pagina, "bot_cerrar"), partes));
        // After bot_exit, neither LayoutRoot nor panel_menu has an opacity of exactly 1, so the
        // list comes back empty.
        Assert.Equal("", Visibles(Pulsar(pagina, "bot_exit"), partes));
    }

    [Fact]
    public void ErrorDeUnClicLlegaAlNavegadorYLaAplicacionSigue()
    {
        // Constructing App makes it Application.Current, which the stub's RaiseClick calls from
        // its exception filter when a click handler throws.
        new App();
        var pagina = Crear("fin");
        ((Button)pagina.FindName("bot_start")).Click += (s, e) => throw new InvalidOperationException("fallo");
        var navegador = new StringWriter();
        // Standard error stands in for the browser here, because the stub's HtmlWindow.Eval writes
        // its script there.
        Console.SetError(navegador);
        // Handlers run in the order they were added, so the page's own handler navigates before
        // the added one throws. The assertion also requires that the exception counts as handled,
        // so that RaiseClick returns normally.
        Assert.IsType<MainPage>(Pulsar(pagina, "bot_start"));
        Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application fallo", navegador.ToString());
    }
}
