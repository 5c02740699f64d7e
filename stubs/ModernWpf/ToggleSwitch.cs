// Stand-in for ModernWpfUI's ToggleSwitch, whose package is not served here:
// a ToggleButton that raises Toggled each time it flips and tells its state through IsOn.
namespace ModernWpf.Controls
{
    using System.Windows;
    using System.Windows.Controls.Primitives;

    public class ToggleSwitch : ToggleButton
    {
        public static readonly RoutedEvent ToggledEvent = EventManager.RegisterRoutedEvent(
            nameof(Toggled), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ToggleSwitch));

        public event RoutedEventHandler Toggled
        {
            add => AddHandler(ToggledEvent, value);
            remove => RemoveHandler(ToggledEvent, value);
        }

        public bool IsOn => IsChecked == true;

        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            RaiseEvent(new RoutedEventArgs(ToggledEvent));
        }

        protected override void OnUnchecked(RoutedEventArgs e)
        {
            base.OnUnchecked(e);
            RaiseEvent(new RoutedEventArgs(ToggledEvent));
        }
    }
}
