/*
 * Plain data holder pairing a view name with the full type name that is used to create that view
 * by reflection when it is first selected.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace SilverlightApplication1.Control
{
    public class ViewInfo
    {
        private string _viewName;
        private string _viewTypeName;


        public String ViewName
        {
            get { return _viewName; }
            set { _viewName = value; }
        }

        public String ViewTypeName
        {
            get { return _viewTypeName; }
            set { _viewTypeName = value; }
        }

        public ViewInfo()
        {
        }
    }
}
