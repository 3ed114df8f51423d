// Stand-in for the WPF toolkit's IntegerUpDown (Xceed.Wpf.Toolkit), which the package source here does
// not serve. It declares the toolkit's xmlns so pages use it unchanged: an integer box with Value,
// Minimum and ValueChanged (the members StatusPage uses), and two buttons that step it, down no
// lower than Minimum.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    public class IntegerUpDown : UserControl
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(int?),
            typeof(IntegerUpDown), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                OnValueChanged, CoerceValue));
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(int),
            typeof(IntegerUpDown), new PropertyMetadata(int.MinValue));
        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged",
            RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(IntegerUpDown));

        private readonly TextBox box = new TextBox { VerticalContentAlignment = VerticalAlignment.Center };

        public IntegerUpDown()
        {
            var up = new RepeatButton { Content = "▲", FontSize = 7 };
            var down = new RepeatButton { Content = "▼", FontSize = 7 };
            // The step is always 1 and nothing bounds the value from above, unlike the toolkit's
            // control, which has Increment and Maximum properties.
            up.Click += (s, e) => Value = (Value ?? 0) + 1;
            down.Click += (s, e) => Value = (Value ?? 0) > Minimum ? (Value ?? 0) - 1 : Minimum;
            box.LostFocus += (s, e) => ReadBox();
            box.KeyDown += (s, e) => { if (e.Key == System.Windows.Input.Key.Enter) ReadBox(); };
            var buttons = new UniformGrid { Rows = 2, Columns = 1, Width = 16 };
            buttons.Children.Add(up);
            buttons.Children.Add(down);
            var panel = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Right);
            panel.Children.Add(buttons);
            panel.Children.Add(box);
            Content = panel;
        }

        public int? Value { get { return (int?)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public int Minimum { get { return (int)GetValue(MinimumProperty); } set { SetValue(MinimumProperty, value); } }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        private void ReadBox()
        {
            int typed;
            if (string.IsNullOrWhiteSpace(box.Text)) Value = null;
            else if (int.TryParse(box.Text, out typed)) Value = typed;
            box.Text = Value?.ToString() ?? "";
        }

        private static object CoerceValue(DependencyObject d, object value)
        {
            var control = (IntegerUpDown)d;
            if (value == null) return null;
            int v = (int)value;
            return v < control.Minimum ? control.Minimum : v;
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (IntegerUpDown)d;
            control.box.Text = e.NewValue?.ToString() ?? "";
            control.RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
        }
    }
}
