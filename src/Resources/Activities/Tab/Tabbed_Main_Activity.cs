/*
 * The main screen: a toolbar, the Chats, Stories and Calls pages in a pager with their tabs, and a
 * button that opens the user's contacts.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.App;
using BriteRio.Adapters;
using BriteRio.Resources.Activities.DefaultUser;
using BriteRio.Resources.Functions;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace BriteRio.Resources.Activities.Tab
{
    [Activity(Theme = "@style/MyTheme")]
    public class Tabbed_Main_Activity : AppCompatActivity
    {
        private ViewPager viewPager;
        private TabLayout tabs;
        private FloatingActionButton ContactsButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.Tabbed_Main_Page);

                var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
                // The main screen's title is the app name, not a language string like the other
                // screens.
                toolbar.Title = Settings.Application_Name;
                SetSupportActionBar(toolbar);

                viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
                tabs = FindViewById<TabLayout>(Resource.Id.tabs);
                ContactsButton = FindViewById<FloatingActionButton>(Resource.Id.floatingActionButtonView);

                // Pages appear in the order they are added: Chats at 0, Stories at 1, Calls at 2.
                // Each page's tab label is passed with it.
                var adapter = new MainTab_Adapter(SupportFragmentManager);
                adapter.AddFragment(new Last_Messages_Fragment(), Language.Lbl_Tab_Chats);
                adapter.AddFragment(new Last_Stories_Fragment(), Language.Lbl_Tab_Stories);
                adapter.AddFragment(new Last_Calls_Fragment(), Language.Lbl_Tab_Calls);

                // The limit equals the page count, 3 here, so every page is created at start and
                // kept alive. Each fragment therefore runs its load once at launch instead of when
                // it is swiped to.
                viewPager.OffscreenPageLimit = adapter.Count;
                viewPager.Adapter = adapter;
                // The tabs are built from the pager's adapter, so this call must come after the
                // adapter is set.
                tabs.SetupWithViewPager(viewPager);

                ContactsButton.Click += ContactsButton_OnClick;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        private void ContactsButton_OnClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the contacts screen with no extras.
                StartActivity(new Intent(this, typeof(UserContacts_Activity)));
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }
}
