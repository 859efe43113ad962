/*
 * List adapter that inflates one layout for every row and hands each row view, with its item, to
 * ItemDraw subscribers to fill in. Rows are reused when Android supplies a convertView.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace OBVATRA
{
    /// <summary>
    /// 通用列表适配器：每一项用同一个布局，画每一项时通知ItemDraw
    /// </summary>
    public class AllAdapter<T> : BaseAdapter
    {
        public delegate void UserRequest(View view, object value);
        public event UserRequest ItemDraw;

        Activity gcontext;
        List<T> gitems;
        int glayout;

        public AllAdapter(Activity context, List<T> items, int itemLayoutResId)
        {
            gcontext = context;
            gitems = items;
            glayout = itemLayoutResId;
        }

        public override int Count { get { return gitems.Count; } }

        /// <summary>
        /// Always returns null; callers get items only through ItemDraw's value argument.
        /// </summary>
        public override Java.Lang.Object GetItem(int position) { return null; }

        public override long GetItemId(int position) { return position; }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled view still holds the previous row's content, so ItemDraw handlers must
            // reset everything they set.
            View view = convertView ?? gcontext.LayoutInflater.Inflate(glayout, null);
            if (ItemDraw != null)
                ItemDraw(view, gitems[position]);
            return view;
        }
    }
}
