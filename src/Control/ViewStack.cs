/*
 * Shows one of several named views inside a single Grid, chosen by setting SelectedViewName. A
 * change to that dependency property runs OnViewChanged, which asks GetView for the view. GetView
 * reuses a cached instance, or InitView finds the matching ViewInfo in Views and creates its type
 * by reflection. A newly created view is added to the Grid once and stays there. Later switches
 * only raise the chosen view above the others through an ever-growing z-index, then record the
 * current and previous names and raise SelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Reflection;
using SilverlightApplication1.Utils;

namespace SilverlightApplication1.Control
{
    public class ViewStack : UserControl,IViewStack
    {
        #region Dependence Property

        public static readonly DependencyProperty ViewsProperty = DependencyProperty.Register("Views", typeof(List<ViewInfo>), typeof(ViewStack), new PropertyMetadata(new List<ViewInfo>(),OnViewInfoListChanged));

        /// <summary>
        /// The change callback OnViewChanged drives all view switching; the default is an empty
        /// string, which GetView treats as no view.
        /// </summary>
        public static readonly DependencyProperty SelectedViewNameProperty = DependencyProperty.Register("SelectedViewName", typeof(string), typeof(ViewStack), new PropertyMetadata(string.Empty, OnViewChanged));


        #endregion

        #region Private Var

        private string _currentViewName;
        private string _previousViewName;

        /// <summary>
        /// Created views keyed by view name, so each view is built once and reused on later
        /// selections.
        /// </summary>
        private Dictionary<string, UserControl> _viewCache = new Dictionary<string, UserControl>();
        /// <summary>
        /// Starting z-index, which grows by one on every read of ZIndex.
        /// </summary>
        private int _zIndex = 100;
        private Grid _layoutRoot = new Grid();

        #endregion

        #region Event
        /// <summary>
        /// Initialised with an empty delegate, so OnViewChanged can raise it without a null check.
        /// </summary>
        public event System.EventHandler<ViewStackSelectionChangedEventArgs> SelectionChanged = delegate { };
        private event System.EventHandler<ViewStackSelectionChangedEventArgs> ViewChanged = delegate { };
        #endregion

        #region Constructor
        public ViewStack()
        {
            // This Grid holds every view shown so far, all stacked in the same cell.
            Content = LayoutRoot;
            Visibility = Visibility.Visible;
            // Each ViewStack gets its own list, so markup entries never land in the shared default.
            Views = new List<ViewInfo>();
        }
        #endregion

        #region Public Method
        public List<ViewInfo> Views
        {
            get { return (List<ViewInfo>)GetValue(ViewsProperty); }
            set { SetValue(ViewsProperty, value); }
        }

        #endregion

        #region Protected Method

        protected Grid LayoutRoot
        {
            get { return _layoutRoot; }
            set { _layoutRoot = value; }
        }

        #endregion

        #region EventHandler
        private static void OnViewInfoListChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {

        }

        private static void OnViewChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            //如果视图发生改变了

            ViewStack vs = o as ViewStack;
            //保护性判断
            if (e.NewValue == null)
                return;

            if (vs == null)
                return;


            //当前视图
            UserControl Content = null;

            string newName = e.NewValue as string;
            string oldName = e.OldValue as string;

            // Reselecting the same name does nothing, so no event is raised.
            if (newName == oldName)
                return;

            // Returns null only for an empty name; a name with no ViewInfo throws
            // ViewNotFoundException instead.
            Content = vs.GetView(newName);

            if (Content == null)
                return;


            //如果是首次加载
            if (Content.Parent == null)
            {
                // Cached views already have this Grid as their parent, so only a newly created
                // view is added; adding an element that already has a parent throws.
                vs.LayoutRoot.Children.Add(Content);
            }
            vs.CurrentViewName = newName;
            vs.PreviousViewName = oldName;
            // Each selection takes the next z-index, so the chosen view draws over all the others:
            // Home gets 100, AboutUS 101, then Home again gets 102 and is back on top.
            Canvas.SetZIndex(Content, vs.ZIndex);
            vs.SelectionChanged(vs, new ViewStackSelectionChangedEventArgs(vs.CurrentViewName, vs.PreviousViewName));
        }
        #endregion

        #region Augument
        public string CurrentViewName
        {
            get { return _currentViewName; }
            private set { _currentViewName = value; }
        }

        public string PreviousViewName
        {
            get { return _previousViewName; }
            private set { _previousViewName = value; }
        }

        public string SelectedViewName
        {
            get { return (string)GetValue(SelectedViewNameProperty); }

            set
            {
                SetValue(SelectedViewNameProperty, value);
            }
        }


        #endregion

        #region Private Method


        /// <summary>
        /// Throws ViewNotFoundException when no ViewInfo has this name; with duplicate names the
        /// first entry wins. The created view is stored in the cache before returning.
        /// </summary>
        private void InitView(string viewName,out UserControl view)
        {
            List<ViewInfo> views = Views;

            ViewInfo info = views.FirstOrDefault(x => x.ViewName == viewName);

            //安全检查
            if (info == null)
                throw new ViewNotFoundException(viewName);


            // The type name is looked up in the assembly returned by GetCallingAssembly, so
            // ViewTypeName has to be a full type name from that assembly.
            Assembly asm =    Assembly.GetCallingAssembly();
            Type tp =  asm.GetType(info.ViewTypeName);
            
            // Helper runs the type's public parameterless constructor; the as-cast gives null if
            // the object is not a UserControl.
            view =  Helper.CreateInstance (tp) as UserControl;

            //加入缓存
            _viewCache[viewName] = view;
        }

        //获取或者新建一个视图

        private UserControl GetView(string viewName)
        {
            if (String.IsNullOrEmpty(viewName))
                return null;

            UserControl view;
            // On a miss TryGetValue leaves view null, which triggers creation below.
            _viewCache.TryGetValue(viewName, out view);

            //安全检查
            if (view == null)
                InitView(viewName,out view);

            return view;
        }
        #endregion

        #region 辅助
        /// <summary>
        /// Each read returns the current value and then increments it, so reading this property has
        /// a side effect.
        /// </summary>
        protected int ZIndex
        {
            get { return _zIndex++; }
        }
        #endregion
    }

}
