/*
 * Carries the name of the newly selected view and the name of the view it replaced when ViewStack
 * raises SelectionChanged. On the first selection, the previous name is the empty-string default
 * of SelectedViewName.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace SilverlightApplication1.Control
{
    public class ViewStackSelectionChangedEventArgs : EventArgs
    {
        private string _currentViewName = String.Empty;
        private string _previousViewName = String.Empty;

        public ViewStackSelectionChangedEventArgs(string currentViewName, string previousViewName)
        {
            _currentViewName = currentViewName;
            _previousViewName = previousViewName;
        }

        public string CurrentViewName
        {
            get { return _currentViewName; }
            set { _currentViewName = value; }
        }

        public string PreviousViewName
        {
            get { return _previousViewName; }
            set { _previousViewName = value; }
        }
    }

    
}
