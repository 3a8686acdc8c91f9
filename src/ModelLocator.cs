/*
 * Holds shared application state in one static instance and reports changes through
 * INotifyPropertyChanged, so observers see updates to SelectedViewName.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace SilverlightApplication1
{
    //数据模型，简单的来说就是一种容器，而严格的来说就是一个原子集的等价类
    public class ModelLocator : INotifyPropertyChanged
    {
        //数据定义

        private static readonly ModelLocator _instance = new ModelLocator();

        private string _selectedViewName;

        //构造

        public static ModelLocator Instance
        {
            get { return _instance; }
        }

        //辅助
        public string SelectedViewName
        {
            get { return _selectedViewName; }
            set
            {
                // PropertyChanged is raised on every assignment, even when the value is unchanged.
                _selectedViewName = value;
                NotifyPropertyChanged("SelectedViewName");
            }
        }



        /// <summary>
        /// The empty delegate lets NotifyPropertyChanged invoke the event without checking for
        /// subscribers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
