/*
 * Reflection helpers that create objects through a chosen constructor, plus the exception
 * ViewStack throws when a requested view name has no ViewInfo.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace SilverlightApplication1.Utils
{
    //实现快速创建对象
    static class Helper
    {
        //获取无参构造
        public static object CreateInstance(Type t)
        {
            // Looks up the public parameterless constructor and invokes it with an empty argument
            // array.
            return t.GetConstructor(Type.EmptyTypes).Invoke(Type.EmptyTypes);
              
        }

        //获取有参构造
        public static object CreateInstance(Type t, params object[] parameters)
        {
            //获取约束
            Type [] types = new Type[parameters.Length];
            // The constructor signature is built from each argument's runtime type, so a null
            // argument throws at GetType.
            for (int i = 0; i < parameters.Length; ++i)
                types[i] = parameters[i].GetType();
            //调用
            return t.GetConstructor(types).Invoke(parameters);
        }
    }
}

namespace SilverlightApplication1.Control
{
    public class ViewNotFoundException : Exception
    {
        /// <summary>
        /// The message embeds the requested name, for example "View Contact Not Found".
        /// </summary>
        public ViewNotFoundException(string viewName)
            : base("View " + viewName + " Not Found")
        {
 
        }
    }







}
