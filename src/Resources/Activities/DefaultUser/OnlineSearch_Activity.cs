/*
 * The user search screen. Opened with Is_OnlineSearch set, it searches at once with an empty key
 * (random users); the search box searches the server by the text submitted. Results show through
 * OnlineSearch_Adapter, or the empty view when nothing is found; tapping a row opens the chat.
 */
using System;
using System.Collections.ObjectModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BriteRio.Adapters;
using BriteRio.Resources.Activities.ChatWindow;
using BriteRio.Resources.Functions;
using SearchView = Android.Support.V7.Widget.SearchView;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace BriteRio.Resources.Activities.DefaultUser
{
    [Activity(Theme = "@style/MyTheme")]
    public class OnlineSearch_Activity : AppCompatActivity
    {
        #region Variables Basic

        /// <summary>
        /// Static, so the caller sets it before starting the screen. It is read only in OnCreate,
        /// and nothing here resets it, so the value carries over to later openings.
        /// </summary>
        public static bool Is_OnlineSearch;
        public RecyclerView SearchRecyler;
        public OnlineSearch_Adapter SearchAdapter;
        /// <summary>
        /// Each Get_Search call replaces the whole contents of this collection with the results of
        /// that search.
        /// </summary>
        public ObservableCollection<Classes.SearchUser> SearchUserList = new ObservableCollection<Classes.SearchUser>();
        private LinearLayout OnlineSearch_Empty;
        private SearchView _SearchView;

        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.OnlineSearch_Layout);

                SearchRecyler = FindViewById<RecyclerView>(Resource.Id.searchRecylerview);
                OnlineSearch_Empty = FindViewById<LinearLayout>(Resource.Id.OnlineSearch_LinerEmpty);
                // The search box comes from the layout, not from a toolbar menu.
                _SearchView = FindViewById<SearchView>(Resource.Id.searchUserBar);

                var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
                toolbar.Title = Language.Btn_SearchRandom;
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeButtonEnabled(true);

                SearchRecyler.SetLayoutManager(new LinearLayoutManager(this));
                SearchAdapter = new OnlineSearch_Adapter(this, SearchUserList);
                SearchAdapter.ItemClick += SearchAdapter_OnItemClick;
                SearchRecyler.SetAdapter(SearchAdapter);

                // Only a submitted query starts a search; typing alone does not.
                _SearchView.QueryTextSubmit += _SearchView_OnTextSubmit;

                // When the flag is false, nothing is fetched, and both views keep their layout
                // state until the first submit.
                if (Is_OnlineSearch)
                    Get_Search("");
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// The submitted text is passed on as typed.
        /// </summary>
        private void _SearchView_OnTextSubmit(object sender, SearchView.QueryTextSubmitEventArgs e)
        {
            Get_Search(e.Query);
            // Marking the event handled tells the SearchView the submit was dealt with here, so it
            // skips its own default handling.
            e.Handled = true;
        }

        //Get users from the server by the search key and show them
        public async void Get_Search(string key)
        {
            try
            {
                // When offline it returns before clearing, so the previous results stay shown.
                if (!IMethods.CheckConnectivity(this))
                {
                    Toast.MakeText(this, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();
                    return;
                }

                // The key is the first argument; the other three are sent as empty strings.
                var result = await API_Request.Get_SearchRequest_Async(key, "", "", "");

                // The list is cleared after the await. If two searches overlap, each clears and
                // refills when its own reply arrives, so the reply that comes last decides the
                // list.
                SearchUserList.Clear();
                if (result != null)
                {
                    foreach (var user in result)
                    {
                        SearchUserList.Add(new Classes.SearchUser
                        {
                            user_id = user["user_id"]?.ToString(),
                            name = user["name"]?.ToString(),
                            profile_picture = user["profile_picture"]?.ToString(),
                            lastseen_time_text = user["lastseen_time_text"]?.ToString()
                        });
                    }
                }
                SearchAdapter.NotifyDataSetChanged();

                // Exactly one view is shown: the list when at least one user came back, otherwise
                // the empty view.
                SearchRecyler.Visibility = SearchUserList.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
                OnlineSearch_Empty.Visibility = SearchUserList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        private void SearchAdapter_OnItemClick(object sender, OnlineSearch_AdapterClickEventArgs e)
        {
            try
            {
                // The row is taken by its adapter position, and its user_id is passed under the
                // "UserID" key. Last_Messages_Fragment uses the same key when it opens
                // ChatWindow_Activity.
                var item = SearchAdapter.GetItem(e.Position);
                var intent = new Intent(this, typeof(ChatWindow_Activity));
                intent.PutExtra("UserID", item.user_id);
                StartActivity(intent);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }
}
