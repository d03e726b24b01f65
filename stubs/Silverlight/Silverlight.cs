// Stand-in for Silverlight 5, the plug-in that hosts the application: only what the project uses. It draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Xml.Linq;

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }

    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }
        public UIElement RootVisual { get; set; }
        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public void Start()
        {
            Startup?.Invoke(this, new StartupEventArgs());
        }

        public void Close()
        {
            Exit?.Invoke(this, EventArgs.Empty);
        }

        internal bool Handle(Exception exception)
        {
            var args = new ApplicationUnhandledExceptionEventArgs { ExceptionObject = exception };
            UnhandledException?.Invoke(this, args);
            return args.Handled;
        }

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            // Unlike Silverlight, which resolves the URI as an application resource and parses
            // full XAML, this stub reads an embedded manifest resource named by the URI's text. It
            // only sets properties with Convert.ChangeType, binds events to component methods
            // named by the attribute value, and creates child types found by name in this
            // assembly.
            using var stream = component.GetType().Assembly.GetManifestResourceStream(resourceLocator.OriginalString);
            Fill(component, XElement.Load(stream), component);
        }

        private static void Fill(object target, XElement element, object component)
        {
            if (target is Storyboard storyboard)
            {
                storyboard.Scope = (FrameworkElement)component;
            }
            var type = target.GetType();
            foreach (var attribute in element.Attributes())
            {
                var name = attribute.Name.LocalName;
                if (name == "Name")
                {
                    ((FrameworkElement)component).Names[attribute.Value] = target;
                }
                name = name.Substring(name.LastIndexOf('.') + 1);
                if (type.GetProperty(name) is { } property)
                {
                    property.SetValue(target, Convert.ChangeType(attribute.Value, property.PropertyType));
                }
                else if (type.GetEvent(name) is { } handler)
                {
                    handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType, component, attribute.Value));
                }
            }
            foreach (var child in element.Elements())
            {
                var name = child.Name.LocalName;
                var property = name.Contains('.') ? type.GetProperty(name.Substring(name.IndexOf('.') + 1)) : type.GetProperty("Children") ?? type.GetProperty("Content");
                foreach (var item in name.Contains('.') ? child.Elements() : new[] { child })
                {
                    var value = Activator.CreateInstance(typeof(Application).Assembly.GetTypes().First(t => t.Name == item.Name.LocalName));
                    Fill(value, item, component);
                    if (property.GetValue(target) is IList list)
                    {
                        list.Add(value);
                    }
                    else
                    {
                        property.SetValue(target, value);
                    }
                }
            }
        }
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new();
        public Dispatcher Dispatcher { get; } = new();
    }

    public class UIElement
    {
        public double Opacity { get; set; } = 1;
    }

    public class FrameworkElement : UIElement
    {
        internal readonly Dictionary<string, object> Names = new();
        public string Name { get; set; }
        public List<object> Resources { get; } = new();

        public object FindName(string name)
        {
            return Names.GetValueOrDefault(name);
        }
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;

        public void RaiseClick()
        {
            try
            {
                Click?.Invoke(this, new RoutedEventArgs());
            }
            catch (Exception exception) when (Application.Current.Handle(exception))
            {
            }
        }
    }

    public class TextBox : Control
    {
        public string Text { get; set; }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class Panel : FrameworkElement
    {
        public List<UIElement> Children { get; } = new();
    }

    public class StackPanel : Panel
    {
    }

    public class UserControl : Control
    {
        public UIElement Content { get; set; }
    }

    public class Page : UserControl
    {
        protected virtual void OnNavigatedTo(Navigation.NavigationEventArgs e)
        {
        }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        /// <summary>
        /// Silverlight queues the action to run later on the UI thread, whereas this stub runs it
        /// at once, on the caller's thread, before BeginInvoke returns.
        /// </summary>
        public void BeginInvoke(Action action)
        {
            action();
        }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new();
    }

    public class HtmlWindow
    {
        /// <summary>
        /// In the browser this would run the code as JavaScript. This stub only writes the text to
        /// standard error.
        /// </summary>
        public void Eval(string code)
        {
            Console.Error.WriteLine(code);
        }
    }
}

namespace System.Windows.Ink
{
    public class Stroke
    {
    }
}

namespace System.Windows.Media.Animation
{
    public class Timeline
    {
        public string TargetName { get; set; }
        public string TargetProperty { get; set; }
    }

    public class DoubleAnimation : Timeline
    {
        public double To { get; set; }
    }

    public class Storyboard : Timeline
    {
        internal FrameworkElement Scope;
        public List<Timeline> Children { get; } = new();

        /// <summary>
        /// A Silverlight storyboard animates each value over time. This stub sets every
        /// DoubleAnimation's To value at once, taking the target name and property from the
        /// animation or, when those are null, from the storyboard.
        /// </summary>
        public void Begin()
        {
            foreach (DoubleAnimation animation in Children)
            {
                var target = Scope.FindName(animation.TargetName ?? TargetName);
                target.GetType().GetProperty(animation.TargetProperty ?? TargetProperty).SetValue(target, animation.To);
            }
        }
    }
}
