// Stand-in for the BusyIndicator of the WPFToolkit.Extended assembly, which no registry here serves:
// a ContentControl that shows BusyContent over its content while IsBusy is true.
using System.Windows;
using System.Windows.Controls;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace Microsoft.Windows.Controls
{
    public class BusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(
            "IsBusy", typeof(bool), typeof(BusyIndicator), new PropertyMetadata(false));

        public static readonly DependencyProperty BusyContentProperty = DependencyProperty.Register(
            "BusyContent", typeof(object), typeof(BusyIndicator), new PropertyMetadata(null));

        static BusyIndicator()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BusyIndicator), new FrameworkPropertyMetadata(typeof(BusyIndicator)));
        }

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public object BusyContent
        {
            get { return GetValue(BusyContentProperty); }
            set { SetValue(BusyContentProperty, value); }
        }
    }
}
