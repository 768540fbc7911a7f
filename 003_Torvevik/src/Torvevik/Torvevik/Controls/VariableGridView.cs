using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Torvevik.Logging;

namespace Torvevik
{
    public class VariableGridView : GridView
    {
        protected override void PrepareContainerForItemOverride(Windows.UI.Xaml.DependencyObject element, object item)
        {
            if (item is StoryCollection) {
                StoryCollection story = item as StoryCollection;
                GridViewItem variableGridViewItem = element as GridViewItem;
                if (story.isAd) {
                    variableGridViewItem.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, 2);
                    int size = story.AdType;
                    if (size == 2) {
                        variableGridViewItem.SetValue(VariableSizedWrapGrid.RowSpanProperty, 2);
                    } else {
                        variableGridViewItem.SetValue(VariableSizedWrapGrid.RowSpanProperty, 2);
                    }
                } else {
                    /* Rowspan */
                    if (story.Summary.Length > 0) {
                        variableGridViewItem.SetValue(VariableSizedWrapGrid.RowSpanProperty, 2);
                    }

                    /* Column Span */
                    int multiplier = (int)Math.Ceiling(story.ImageWidthInt / 175.0);
                    switch (multiplier) {
                        case 0:
                        case 1:
                        case 2:
                            variableGridViewItem.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, 2);
                            break;
                        case 3:
                            variableGridViewItem.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, 3);
                            break;
                        case 4:
                            variableGridViewItem.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, 4);
                            break;
                        default:
                            variableGridViewItem.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, 4);
                            break;
                    }
                }

                base.PrepareContainerForItemOverride(variableGridViewItem, item);
            }

            if (item is RadioPanelCollection) {
                RadioPanelCollection rpc = item as RadioPanelCollection;
                GridViewItem variableGridViewItem = element as GridViewItem;

                switch (rpc.type) {
                    case RadioPanelType.Ad:
                        variableGridViewItem.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, 2);
                        int size = rpc.AdType;
                        if (size == 2) {
                            variableGridViewItem.SetValue(VariableSizedWrapGrid.RowSpanProperty, 2);
                        } else {
                            variableGridViewItem.SetValue(VariableSizedWrapGrid.RowSpanProperty, 2);
                        }
                        break;
                    case RadioPanelType.Radio:
                        variableGridViewItem.SetValue(VariableSizedWrapGrid.RowSpanProperty, 2);
                        variableGridViewItem.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, 4);
                        break;
                    case RadioPanelType.Playlist:
                        variableGridViewItem.SetValue(VariableSizedWrapGrid.RowSpanProperty, 2);
                        variableGridViewItem.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, 4);
                        break;
                }

                base.PrepareContainerForItemOverride(variableGridViewItem, item);
            }

            if (item is CategoryPlaylistCollection) {
                CategoryPlaylistCollection cPlaylistCollection = item as CategoryPlaylistCollection;
                GridViewItem variableGridViewItem = element as GridViewItem;

                if (cPlaylistCollection.type == RadioPanelType.Ad) {
                    variableGridViewItem.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, 1);
                    int size =  cPlaylistCollection.AdType;
                    if (size == 2) {
                        variableGridViewItem.SetValue(VariableSizedWrapGrid.RowSpanProperty, 1);
                    } else {
                        variableGridViewItem.SetValue(VariableSizedWrapGrid.RowSpanProperty, 1);
                    }
                }

                base.PrepareContainerForItemOverride(variableGridViewItem, item);
            }
        }
    }
}
