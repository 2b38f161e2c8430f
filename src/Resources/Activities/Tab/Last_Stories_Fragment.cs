/*
 * The Stories page of the main screen: the stories of the user and of the users they follow, as
 * the server lists them, each with its owner's name and avatar ringed in the app's colour; with
 * none it shows the empty view.
 */
using System;
using System.Collections.ObjectModel;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BriteRio.Adapters;
using BriteRio.Resources.Functions;
using static BriteRio.Resources.Functions.Classes;

namespace BriteRio.Resources.Activities.Tab
{
    public class Last_Stories_Fragment : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Unlike the Chats page, the adapter here is a private instance field, not static.
        /// </summary>
        private Last_Stories_Adapter mAdapter;
        /// <summary>
        /// The adapter is built on this collection; the load appends to it.
        /// </summary>
        public ObservableCollection<Userstories> mStories = new ObservableCollection<Userstories>();

        private RecyclerView LastStoriesRecyler;
        private LinearLayout LastStories_Empty;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.Last_Stories_Fragment, container, false);
            try
            {
                LastStoriesRecyler = view.FindViewById<RecyclerView>(Resource.Id.lastStoriessRecyler);
                LastStories_Empty = view.FindViewById<LinearLayout>(Resource.Id.lastStoriess_LinerEmpty);
                view.FindViewById<TextView>(Resource.Id.Txt_LabelEmpty).Text = Language.Lbl_Empty_lastStoriess;
                view.FindViewById<TextView>(Resource.Id.Txt_LabelStart).Text = Language.Lbl_Start_lastStoriess;

                mAdapter = new Last_Stories_Adapter(mStories);
                LastStoriesRecyler.SetLayoutManager(new LinearLayoutManager(Activity));
                LastStoriesRecyler.SetAdapter(mAdapter);

                // The stories are loaded when the view is created; there is no refresh control on
                // this page.
                Get_Stories();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
            return view;
        }

        private async void Get_Stories()
        {
            try
            {
                // When offline it returns silently, with no toast, unlike the other pages, and
                // both views keep their layout state.
                if (!IMethods.CheckConnectivity(Activity))
                    return;

                var result = await API_Request.Get_Story_Request_Async();
                if (result != null)
                {
                    // The server lists the newest first; the rows keep that order.
                    foreach (var story in result)
                    {
                        mStories.Add(new Userstories
                        {
                            Story_id = story["id"].ToString(),
                            user_id = story["user_id"].ToString(),
                            name = IMethods.Fun_String.DecodeString(story["user_data"]["name"].ToString()),
                            avatar = story["user_data"]["avatar"].ToString(),
                            title = IMethods.Fun_String.DecodeString(story["title"].ToString()),
                            description = IMethods.Fun_String.StringNullRemover(IMethods.Fun_String.DecodeString(story["description"].ToString())),
                            Profile_indicator = Settings.MainColor,
                        });
                    }
                    // Redrawn once after all stories are added, and only when the reply was not
                    // null.
                    mAdapter.NotifyDataSetChanged();
                }

                // The list shows when at least one story was added, otherwise the empty view.
                LastStoriesRecyler.Visibility = mStories.Count > 0 ? ViewStates.Visible : ViewStates.Gone;
                LastStories_Empty.Visibility = mStories.Count > 0 ? ViewStates.Gone : ViewStates.Visible;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }
}
