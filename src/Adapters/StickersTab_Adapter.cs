/*
 * Supplies the sticker set pages and their tab titles to a view pager, from two lists that are
 * filled in step by AddFragment.
 */
using System.Collections.Generic;
using Android.Support.V4.App;
using Java.Lang;

namespace BriteRio.Adapters
{
    public class StickersTab_Adapter : FragmentPagerAdapter
    {
        public List<Android.Support.V4.App.Fragment> Fragments { get; set; }
        public List<string> FragmentNames { get; set; }

        public StickersTab_Adapter(FragmentManager sfm) : base(sfm)
        {
            Fragments = new List<Android.Support.V4.App.Fragment>();
            FragmentNames = new List<string>();

        }

        /// <summary>
        /// Adding to both lists together keeps a page and its title at the same index, which
        /// GetItem and GetPageTitleFormatted rely on.
        /// </summary>
        public void AddFragment(Android.Support.V4.App.Fragment fragment, string name)
        {
            Fragments.Add(fragment);
            FragmentNames.Add(name);
        }

        public override int Count => Fragments.Count;

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            return Fragments[position];
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // The title is wrapped in Java.Lang.String because the pager expects a Java char
            // sequence.
            return new String(FragmentNames[position]);
        }
    }
}
