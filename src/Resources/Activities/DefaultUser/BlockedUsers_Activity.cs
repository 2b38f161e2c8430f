/*
 * The blocked users screen: loads the users the signed-in user has blocked from the server and
 * shows them, or the empty view; a row's unblock button unblocks that user and removes the row.
 */
using System;
using System.Collections.ObjectModel;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BriteRio.Adapters;
using BriteRio.Resources.Functions;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace BriteRio.Resources.Activities.DefaultUser
{
    /// <summary>
    /// Opened by an Intent that names only this class; OnCreate reads no extras.
    /// </summary>
    [Activity(Theme = "@style/MyTheme")]
    public class BlockedUsers_Activity : AppCompatActivity
    {
        #region Variables Basic

        public RecyclerView BlockRecyler;
        public BlockedUsers_Adapter BlockAdapter;
        /// <summary>
        /// The adapter is built on this collection. Get_BlockedUsers clears and refills it, the
        /// unblock handler removes from it, and Show_EmptyPage decides what is visible from its
        /// Count.
        /// </summary>
        public ObservableCollection<Classes.SearchUser> BlockedUsersList = new ObservableCollection<Classes.SearchUser>();
        private LinearLayout Block_Empty;

        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                // The layout must be set before the FindViewById calls below, which return null
                // for ids not in the current layout.
                SetContentView(Resource.Layout.BlockedUsers_Layout);

                BlockRecyler = FindViewById<RecyclerView>(Resource.Id.BlockRecylerview);
                Block_Empty = FindViewById<LinearLayout>(Resource.Id.Block_LinerEmpty);

                var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
                toolbar.Title = Language.Lbl_BlockedUsers;
                // SupportActionBar is null until a toolbar is set here, so the two calls after
                // this one depend on this order.
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeButtonEnabled(true);

                BlockRecyler.SetLayoutManager(new LinearLayoutManager(this));
                BlockAdapter = new BlockedUsers_Adapter(BlockedUsersList);
                // The handler is attached before the adapter is set and rows exist, so every row
                // the adapter builds can report its unblock tap.
                BlockAdapter.UnBlockClick += BlockAdapter_OnUnBlockClick;
                BlockRecyler.SetAdapter(BlockAdapter);

                // The load starts last because it calls BlockAdapter.NotifyDataSetChanged. It is
                // async void, so OnCreate returns before the data arrives, and the load's own try
                // catches its errors, not the try here.
                Get_BlockedUsers();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The up arrow enabled in OnCreate arrives as the Home item; finishing returns to the
            // screen that opened this one.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        //Get the blocked users from the server and show them
        public async void Get_BlockedUsers()
        {
            try
            {
                // When offline it returns before the list is touched, so rows from an earlier load
                // stay on screen.
                if (!IMethods.CheckConnectivity(this))
                {
                    Toast.MakeText(this, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();
                    return;
                }

                var result = await API_Request.Get_blocked_Users_Async();

                // The list is cleared only once the reply arrives, so old rows stay visible while
                // waiting. A null reply leaves the list empty, and the empty view is shown.
                BlockedUsersList.Clear();
                if (result != null)
                {
                    foreach (var user in result)
                    {
                        // The ?. operator turns a missing key into a null field instead of
                        // throwing, so one user with a missing key does not stop the loop.
                        BlockedUsersList.Add(new Classes.SearchUser
                        {
                            user_id = user["user_id"]?.ToString(),
                            name = user["name"]?.ToString(),
                            profile_picture = user["profile_picture"]?.ToString(),
                            lastseen_time_text = user["lastseen_time_text"]?.ToString()
                        });
                    }
                }
                // The whole list was replaced, so the adapter redraws every row rather than
                // tracking single inserts.
                BlockAdapter.NotifyDataSetChanged();
                Show_EmptyPage();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        private void Show_EmptyPage()
        {
            // Exactly one of the two views is visible: with 3 users the list is Visible and the
            // empty view Gone; with 0 it is the reverse.
            BlockRecyler.Visibility = BlockedUsersList.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
            Block_Empty.Visibility = BlockedUsersList.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        private async void BlockAdapter_OnUnBlockClick(object sender, AdapterClickEvents e)
        {
            try
            {
                if (!IMethods.CheckConnectivity(this))
                {
                    Toast.MakeText(this, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();
                    return;
                }

                // The row is read by the tapped position before the request, and its user_id tells
                // the server which user to unblock.
                var item = BlockAdapter.GetItem(e.Position);
                var result = await API_Request.Send_blockOrUnblockUsers_Async(item.user_id, "un-block");
                // Only this exact reply string counts as success. Any other reply, null included,
                // keeps the row and shows the error toast.
                if (result == "Succes")
                {
                    // The row is removed by reference, then the adapter is told which position
                    // went, so only that row is redrawn. Show_EmptyPage then brings in the empty
                    // view when the last row is removed.
                    BlockedUsersList.Remove(item);
                    BlockAdapter.NotifyItemRemoved(e.Position);
                    Show_EmptyPage();
                    Toast.MakeText(this, Language.Lbl_Unblock_successfully, ToastLength.Short).Show();
                }
                else
                {
                    Toast.MakeText(this, Language.Lbl_Something_went_wrong, ToastLength.Short).Show();
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }
}
