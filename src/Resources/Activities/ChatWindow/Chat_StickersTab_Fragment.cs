/*
 * The sticker panel of the chat window: a pager with one page per sticker set (StickerFragment1,
 * 2, 3, 4 and 7) and its tabs. The chat window adds it into TopFragmentHolder when the sticker
 * button opens the panel; a tapped sticker is sent by the page and the panel is closed.
 */
using System;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Views;
using BriteRio.Adapters;
using BriteRio.Resources.Activities.StickersFragments;

namespace BriteRio.Resources.Activities.ChatWindow
{
    public class Chat_StickersTab_Fragment : Android.Support.V4.App.Fragment
    {
        private TabLayout TabsSticker;
        private ViewPager ViewpagerSticker;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            try
            {
                var view = inflater.Inflate(Resource.Layout.Chat_StickersTab_Fragment, container, false);
                TabsSticker = view.FindViewById<TabLayout>(Resource.Id.tabsSticker);
                ViewpagerSticker = view.FindViewById<ViewPager>(Resource.Id.viewpagerSticker);

                // The pages' sticker taps cast their Activity to the chat window, so the pager
                // works with the chat window's fragment manager.
                var adapter = new StickersTab_Adapter(Activity.SupportFragmentManager);
                adapter.AddFragment(new StickerFragment1(), "");
                adapter.AddFragment(new StickerFragment2(), "");
                adapter.AddFragment(new StickerFragment3(), "");
                adapter.AddFragment(new StickerFragment4(), "");
                adapter.AddFragment(new StickerFragment7(), "");

                ViewpagerSticker.OffscreenPageLimit = adapter.Count;
                ViewpagerSticker.Adapter = adapter;
                TabsSticker.SetupWithViewPager(ViewpagerSticker);

                return view;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }
    }
}
