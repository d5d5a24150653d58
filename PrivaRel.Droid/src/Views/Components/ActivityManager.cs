/*
 * Keeps one process-wide stack of activities, used to finish the activity on top, finish all of
 * them, or finish everything above the first activity whose type name matches some text. The stack
 * is a static field that only Push creates, so every other member needs at least one Push first,
 * or it reads a null stack. Matching by name is shared by PopToActivity and CheckActivity.
 */
using System;
using Android.App;

namespace PrivaRel.Droid.Views.Components
{
    using System.Collections.Generic;

    public class ActivityManager
    {
        private ActivityManager()
        {
            
        }

        /// <summary>
        /// Static and created lazily by Push, so it is shared by every caller of Instance.
        /// </summary>
        static Stack<Activity> activityStack;

        public Stack<Activity> ActivityStack => activityStack;

        /// <summary>
        /// 获取单例
        /// </summary>
        public static readonly ActivityManager Instance = new ActivityManager();

        /// <summary>
        /// 退出栈顶Activity
        /// </summary>
        public void PopAndFinish()
        {
            // The top entry is removed even when it is null or already finishing; only a live,
            // unfinished activity gets Finish.
            var activity = activityStack.Pop();
            if (activity != null && !activity.IsFinishing)
            {
                activity.Finish();
                activity = null;
            }
        }

        /// <summary>
        /// 退出栈定指定Activity
        /// </summary>
        public void Pop(Activity act)
        {
            // Removes an entry only when act is the current top; otherwise the stack is left
            // unchanged. Peek throws on an empty stack.
            var activity = activityStack.Peek();
            if (act.Equals(activity))
                activityStack.Pop();
        }

        /// <summary>
        /// 压入Activity
        /// </summary>
        public void Push(Activity activity)
        {
            if (activityStack == null)
            {
                activityStack = new Stack<Activity>();
            }
            activityStack.Push(activity);
        }

        /// <summary>
        /// 关闭所有Activity
        /// </summary>
        public void PopAllAndFinish()
        {
            // Drains the stack one entry at a time, finishing each live activity on the way.
            while (true)
            {
                if (activityStack.Count == 0)
                    break;
                        PopAndFinish();
            }
        }

        /// <summary>
        /// 关闭指定Activity之上的所有Activity
        /// </summary>
        public void PopToActivity(String activityName)
        {
            // Checked first so that a name matching nothing finishes nothing; without it the loop
            // would empty the whole stack.
            var flag = CheckActivity(activityName);
            while (flag)
            {

                if (activityStack.Count == 0)
                    break;
                var activity = activityStack.Peek();
                // Null entries are dropped without being counted as a match.
                if (activity == null)
                {
                    activityStack.Pop();
                    continue;
                }
                // The first activity whose simple type name contains the text, or whose full name
                // equals it, stays on top and ends the loop.
                if (activity.GetType().Name.Contains(activityName) || (activity.GetType().FullName == activityName))
                                    break;
                                PopAndFinish();
            }
        }

        /// <summary>
        /// Same match rule as PopToActivity, scanning from the top down and skipping null entries.
        /// </summary>
        bool CheckActivity(String activityName)
        {
            bool flag = false;
            foreach (var activity in activityStack)
            {
                if (activity != null && (activity.GetType().Name.Contains(activityName) ||
                    activity.GetType().FullName == activityName))
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        /// <summary>
        /// 获取当前最顶部activity
        /// </summary>
        public Activity GetTopActivity()
        {
            // Returns the top without removing it; Peek throws when the stack is empty.
            return activityStack.Peek();
        }
    }
}
