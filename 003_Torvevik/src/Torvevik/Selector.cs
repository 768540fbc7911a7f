using System;

namespace Torvevik
{
    /// <summary>
    /// Custom data template selector that lets you choose how to decorate bound data.
    /// This subclass works with the AdControl so that it can let the Microsoft Ad Server
    /// choose which ad size to display for your app.
    /// </summary>
    public class Selector : Windows.UI.Xaml.Controls.DataTemplateSelector
    {
        protected override Windows.UI.Xaml.DataTemplate SelectTemplateCore(
            object item, Windows.UI.Xaml.DependencyObject container)
        {
            Random random = new Random((int)DateTime.Now.Ticks);

            switch (random.Next(0, 2))
            {
                case 0:
                    return AdTemplateSelector.AdTemplate250x250;

                case 1:
                    return AdTemplateSelector.AdTemplate300x250;

                case 2:
                    return AdTemplateSelector.AdTemplate160x600;

                default: // Should never happen
                    return AdTemplateSelector.AdTemplate300x250;
            }
        }
    }
}
