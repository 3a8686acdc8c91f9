/*
 * Contract for a control that switches between named views, exposing the selected, current and
 * previous names and a selection-changed event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace SilverlightApplication1.Control
{
    public interface IViewStack
    {
        string CurrentViewName { get; }
        string PreviousViewName { get; }
        string SelectedViewName { get; set; }
        event EventHandler<ViewStackSelectionChangedEventArgs> SelectionChanged;
    }
}
