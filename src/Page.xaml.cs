/*
 * Main page that makes the shared ModelLocator its DataContext once it has loaded. Its button
 * handlers select views by writing names into the model's SelectedViewName.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using SilverlightApplication1.Control;

namespace SilverlightApplication1
{
    public partial class Page : UserControl
    {
        public Page()
        {
            InitializeComponent();

            Loaded += new RoutedEventHandler(Page_Loaded);
            
        }

        /// <summary>
        /// Runs on Loaded. The DataContext is assigned before the first name, so anything bound to
        /// the model is connected when Home is selected.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            //绑定数据模型
            DataContext = ModelLocator.Instance;
            //开始将Home视图注入到ViewStack中
            ModelLocator.Instance.SelectedViewName = "Home";
        }


        /// <summary>
        /// The handlers only set the model's name; the switching happens wherever that name is
        /// observed.
        /// </summary>
        private void Home_Click(object sender, RoutedEventArgs e)
        {
            ModelLocator.Instance.SelectedViewName = "Home";
        }

        private void AboutUS_Click(object sender, RoutedEventArgs e)
        {
            ModelLocator.Instance.SelectedViewName = "AboutUS";
        }
    }
}
