using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows.Input;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torvevik
{
    public class GridViewItemClickCommand
    {
        public static readonly DependencyProperty CommandProperty =
           DependencyProperty.RegisterAttached("Command", typeof(ICommand), typeof(GridViewItemClickCommand), new PropertyMetadata(null, CommandPropertyChanged));

        public static void SetCommand(DependencyObject attached, ICommand value)
        {
            attached.SetValue(CommandProperty, value);
        }
        public static ICommand GetCommand(DependencyObject attached)
        {
            return (ICommand)attached.GetValue(CommandProperty);
        }
        private static void CommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var key = d as GridView;
            key.ItemClick += gridView_ItemClick;
        }

        private static void gridView_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (sender is GridView)
            {
                var item = sender as GridView;
                ICommand command = GetCommand(item);
                command.Execute(e.ClickedItem);
            }
        }
    }
}
