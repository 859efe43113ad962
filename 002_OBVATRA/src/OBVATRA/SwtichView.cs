/*
 * Tab group: clicking any non-null view in the list marks it Selected, clears all the others, and
 * raises ItemClicked with its index. Null entries are skipped but keep their index slot.
 */
using System;
using System.Collections.Generic;
using Android.Views;

namespace OBVATRA
{
    /// <summary>
    /// 选项卡：点击其中一个视图即选中它，并通知ItemClicked
    /// </summary>
    public class SwtichView
    {
        List<View> gtabs;
        public event Action<object, int> ItemClicked;

        public SwtichView(List<View> tabs)
        {
            gtabs = tabs;
            for (int i = 0; i < tabs.Count; i++)
            {
                // Copying the loop variable gives each click handler its own index instead of the
                // final value of i.
                int index = i;
                if (tabs[i] != null)
                    tabs[i].Click += (s, e) => { SetIndex(index); };
            }
        }

        /// <summary>
        /// Calling this from code also raises ItemClicked. An index outside the list leaves every
        /// tab deselected.
        /// </summary>
        public void SetIndex(int index)
        {
            for (int i = 0; i < gtabs.Count; i++)
                if (gtabs[i] != null)
                    gtabs[i].Selected = i == index;
            if (ItemClicked != null)
                ItemClicked(this, index);
        }
    }
}
