/*
 * Singleton registry of page controls. AllControlDic holds each control created from a module's
 * CommandParam type name, keyed by that name, and OpendControlDic is a second map of the same
 * shape for open pages. ClearAll empties both.
 */
using AuthorityManagement.Modules;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace MotionGO.Services
{
    public class PageManage
    {
        static readonly object locker = new object();

        static PageManage pageManage = null;

        public static PageManage Instance
        {
            get
            {
                if (pageManage == null)
                {
                    lock (locker)
                    {
                        if (pageManage == null)
                        {
                            pageManage = new PageManage();
                        }
                    }
                }
                return pageManage;
            }
        }

        /// <summary>
        /// 所有控件
        /// </summary>
        public Dictionary<string, Control> AllControlDic { get; set; } = new Dictionary<string, Control>();

        /// <summary>
        /// 打开的控件
        /// </summary>
        public Dictionary<string, Control> OpendControlDic { get; set; } = new Dictionary<string, Control>();

        public void AddControl(ChildModule childModule)
        {
            // CommandParam must be a type name that Type.GetType can resolve; otherwise GetType
            // returns null and CreateInstance throws ArgumentNullException. Adding the same
            // CommandParam twice throws from Dictionary.Add.
            Control control = (Control)Activator.CreateInstance(Type.GetType(childModule.CommandParam));
            if (control != null)
            {
                AllControlDic.Add(childModule.CommandParam, control);
            }
        }

        public void ClearAll()
        {
            AllControlDic.Clear();
            OpendControlDic.Clear();
        }
    }
}
