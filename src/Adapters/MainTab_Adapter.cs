/*
 * Supplies the main screen's tab pages from two parallel lists, where a page and its title share
 * an index.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.App;
using Java.Lang;
using Fragment = Android.Support.V4.App.Fragment;

namespace BriteRio.Adapters
{
    public class MainTab_Adapter : FragmentPagerAdapter
    {
        public List<Fragment> Fragments { get; set; }
        public List<string> FragmentNames { get; set; }

        public MainTab_Adapter(FragmentManager sfm) : base(sfm)
        {
            Fragments = new List<Fragment>();
            FragmentNames = new List<string>();
        }

        /// <summary>
        /// Adds a page and its title together so both lists stay the same length; tabs appear in
        /// the order they are added.
        /// </summary>
        public void AddFragment(Fragment fragment, string name)
        {
            Fragments.Add(fragment);
            FragmentNames.Add(name);
        }

        public override int Count => Fragments.Count;

        public override Fragment GetItem(int position)
        {
            return Fragments[position];
        }
        /// <summary>
        /// Wraps the title at the same index as a Java string for the tab label.
        /// </summary>
        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new String(FragmentNames[position]);
        }



    }
}
