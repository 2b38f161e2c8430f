/*
 * Shows the signed-in user's contacts in a searchable list, first from the local SQLite store and
 * then refreshed from the server. OnCreate binds the views and calls Get_UsersContact. That method
 * shows the cached rows, stores them in the shared static Classes.UserContactsList, and then calls
 * Get_usersContacts_APi. Get_usersContacts_APi merges the server's records into that same list,
 * rebinds the list view and writes the merged list back to SQLite. Both loads replace
 * ContactAdapter, so the search handlers and the row-click handler always act on the most recently
 * bound adapter. Menu items start the invite, refresh and blocked-user screens, and the up arrow
 * closes the activity.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Airbnb.Lottie;
using BriteRio.Resources.Activities.ChatWindow;
using BriteRio.Adapters;
using BriteRio.Resources.Functions;
using Java.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Refractored.Controls;
using SearchView = Android.Support.V7.Widget.SearchView;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace BriteRio.Resources.Activities.DefaultUser
{
    /// <summary>
    /// Registers the class as an Android activity styled with MyTheme. It declares no launcher or
    /// intent filter, so other screens open it with an explicit intent.
    /// </summary>
    [Activity(Theme = "@style/MyTheme")]
    public class UserContacts_Activity : AppCompatActivity
    {
        #region Variables Basic

        /// <summary>
        /// Holds the contact rows. Each load gives it a new layout manager and a new adapter
        /// instead of changing the existing ones.
        /// </summary>
        public RecyclerView ContactsRecyler;
        private RecyclerView.LayoutManager ContactLayoutManager;
        /// <summary>
        /// Assigned only by the two load methods, and replaced on every load. Until one of them
        /// binds a list it is null, and the search handlers and the row-click handler dereference
        /// it.
        /// </summary>
        public UserContact_Adapter ContactAdapter;
        /// <summary>
        /// Filled in by OnCreateOptionsMenu, which Android calls after OnCreate, so it is null
        /// while OnCreate runs.
        /// </summary>
        public SearchView _SearchView;
        /// <summary>
        /// Panel shown in place of the list when the shared contact list is empty or the server
        /// returns null. It always has the opposite visibility to ContactsRecyler.
        /// </summary>
        private LinearLayout usercontacts_Empty;
        private Button Btn_SearchRandom;
        private TextView Icon_UserContacts;

        /// <summary>
        /// Passed unchanged to Get_users_friends_Async on every server load. Nothing in this class
        /// changes it, and because it is static, every instance of the activity shares it.
        /// </summary>
        public static string Aftercontact = "0";
        /// <summary>
        /// Serves as a busy indicator: each load enables it and sets it spinning, and the server
        /// load turns it off again. This class attaches no refresh handler, so a pull gesture does
        /// not start a load; refreshing comes from the menu.
        /// </summary>
        public SwipeRefreshLayout swipeRefreshLayout;
        #endregion
        /// <summary>
        /// SetContentView must run before the FindViewById calls, because they search the layout it
        /// inflates. The data load is started last, once every view it touches has been found.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Any exception during setup is written to the console and swallowed. The activity
            // then stays open with only the views and handlers that were set up before the
            // failure.
            try
            {
                base.OnCreate(savedInstanceState);

                // Create your application here
                SetContentView(Resource.Layout.UserContacts_Layout);

                // Each lookup returns null if the layout lacks that id. The first later use of
                // such a view would then throw, and the catch below would take the exception.
                ContactsRecyler = FindViewById<RecyclerView>(Resource.Id.ContactsRecyler);
                usercontacts_Empty = (LinearLayout)FindViewById(Resource.Id.usercontacts_Empty);
                Btn_SearchRandom = (Button)FindViewById(Resource.Id.Btn_SearchRandom);
                // The view is looked up as AppCompatTextView but stored in a TextView field. Only
                // TextView members are used on it later.
                Icon_UserContacts = FindViewById<AppCompatTextView>(Resource.Id.Icon_UserContacts);
                swipeRefreshLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);

                //Set Toolbar
                var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
                // The title is set before SetSupportActionBar, so the toolbar already carries it
                // once it becomes the action bar.
                toolbar.Title = Language.Lbl_MyContacts;
                SetSupportActionBar(toolbar);
                // These flags show the up arrow. Pressing it reaches OnOptionsItemSelected as
                // Android.Resource.Id.Home, which finishes the activity.
                SupportActionBar.SetDisplayShowCustomEnabled(true);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeButtonEnabled(true);
                SupportActionBar.SetDisplayShowHomeEnabled(true);

                // Subscribed once here. The handler stays attached for the activity's lifetime
                // because nothing unsubscribes it.
                Btn_SearchRandom.Click += BtnSearchRandomOnClick;

                // A shared helper draws the icon glyph into the text view, using the app's assets
                // and the selector "1". The next line then tints the glyph with the configured
                // main color.
                IMethods.Set_TextViewIcon(Resources.Assets, "1", Icon_UserContacts, "\uf47b");
                // Color.ParseColor throws if Settings.MainColor is not a valid color string, and
                // the catch below would take that exception.
                Icon_UserContacts.SetTextColor(Color.ParseColor(Settings.MainColor));

                // The refresh spinner cycles through these four framework colors while it is
                // showing.
                swipeRefreshLayout.SetColorSchemeResources(Android.Resource.Color.HoloBlueBright, Android.Resource.Color.HoloGreenLight, Android.Resource.Color.HoloOrangeLight, Android.Resource.Color.HoloRedLight);

                // Starts with the list visible and the empty panel hidden. The load methods switch
                // the two views once they know how many contacts exist.
                ContactsRecyler.Visibility = ViewStates.Visible;
                usercontacts_Empty.Visibility = ViewStates.Gone;


                //Get All contact user to database Sqlite and display it on RecyclerView
                Get_UsersContact();
            }
            catch (Exception exception)
            {
                // Setup errors only go to the console. The user sees no message.
                Console.WriteLine(exception);
            }


        }
        /// <summary>
        /// Opens OnlineSearch_Activity in its online-search mode. The static flag is set before
        /// StartActivity, so it is already in place when the new activity is created.
        /// </summary>
        private void BtnSearchRandomOnClick(object sender, EventArgs eventArgs)
        {
            try
            {
                //Search Random
                Intent intent = new Intent(this, typeof(OnlineSearch_Activity));
                OnlineSearch_Activity.Is_OnlineSearch = true;
                StartActivity(intent);
            }
            catch (Exception exception)
            {
                // A failure to start the search screen is logged, and the current screen stays as
                // it is.
                Console.WriteLine(exception);
            }
        }
        /// <summary>
        /// Only forwards to the base class. The try/catch keeps a failure in base.OnStart from
        /// crashing the app.
        /// </summary>
        protected override void OnStart()
        {
            try
            {
                base.OnStart();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }


        #region Menu

        /// <summary>
        /// Android calls this method after OnCreate to build the toolbar menu. It finds the search
        /// item's action view and wires the query events to the adapter filter. Because the adapter
        /// is created by an async load, a query can arrive before any adapter exists.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_contacts, menu);

            var item = menu.FindItem(Resource.Id.search);

            // MenuItemCompat.GetActionView returns a general View. JavaCast asks the Java runtime
            // for the SearchView binding, so the wrapper exposes SearchView's members and events.
            var searchView = MenuItemCompat.GetActionView(item);
            _SearchView = searchView.JavaCast<SearchView>();

            // The search box starts collapsed to its icon and expands when tapped.
            _SearchView.SetIconifiedByDefault(true);
            // The text-change handler filters on every keystroke. The submit handler filters again
            // on the final query.
            _SearchView.QueryTextChange += _SearchView_OnTextChange;
            _SearchView.QueryTextSubmit += _SearchView_OnTextSubmit;

            return base.OnCreateOptionsMenu(menu);
        }
        #endregion

        #region Events

        /// <summary>
        /// Home returns true at once, after Finish. The other three cases run their action and then
        /// fall through to the base call, which supplies the return value. Unknown ids also go to
        /// the base call.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                case Resource.Id.invite_friend:
                    invite_friend_OnClick();
                    break;
                case Resource.Id.refresh:
                    refresh_OnClick();
                    break;
                case Resource.Id.blockList:
                    blockList_OnClick();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Opens the blocked-users screen. The intent is built with the application context, which
        /// only identifies the app's package; the activity's own StartActivity sends it.
        /// </summary>
        private void blockList_OnClick()
        {
            try
            {
                //BlockedUsers
                var intent = new Intent(Application.Context, typeof(BlockedUsers_Activity));
                // Starting the blocked-users screen does not reload contacts when the user comes
                // back.
                StartActivity(intent);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
        /// <summary>
        /// Reloads from the server only. It skips the SQLite read, so server records are merged
        /// into whatever Classes.UserContactsList already holds.
        /// </summary>
        private void refresh_OnClick()
        {
            try
            {
                //Get all user contacts update
                swipeRefreshLayout.Refreshing = true;
                // The spinner is turned on here. Get_usersContacts_APi turns it off on every path
                // except an exception.
                swipeRefreshLayout.Enabled = true;
                Get_usersContacts_APi();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }

        }
        /// <summary>
        /// Opens the invite-friends settings screen. Like the blocked-list action, it builds the
        /// intent from the application context and starts it from this activity.
        /// </summary>
        private void invite_friend_OnClick()
        {
            try
            {
                //Share
                var intent = new Intent(Application.Context, typeof(SettingsPreferences.Invite_Friends_Activity));
                StartActivity(intent);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }

        }

        /// <summary>
        /// Applies the submitted query to the current adapter's filter. Setting Handled to true
        /// marks the submit as consumed by this handler.
        /// </summary>
        private void _SearchView_OnTextSubmit(object sender, SearchView.QueryTextSubmitEventArgs e)
        {
            // ContactAdapter is null until a load has bound a list, so submitting before then
            // throws inside this handler.
            ContactAdapter.Filter.InvokeFilter(e.Query);
            e.Handled = true;
        }
        /// <summary>
        /// Runs on every keystroke, including when the text is cleared. Each change filters the
        /// current adapter with the full new text.
        /// </summary>
        private void _SearchView_OnTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            ContactAdapter.Filter.InvokeFilter(e.NewText);
            // Requests a redraw of the list. The filtered data itself comes from the adapter's
            // filter.
            ContactsRecyler.Invalidate();
        }
        #endregion

        #region Load Contacts

        //Get Value
        public async void Get_UsersContact()
        {
            // Loads cached contacts from SQLite and shows them, then starts the server load. The
            // method is async void, so callers such as OnCreate carry on as soon as the first
            // await yields. Its errors are caught here because no caller can observe them.
            try
            {
                // The spinner stays on after this method. Only Get_usersContacts_APi turns it off.
                swipeRefreshLayout.Refreshing = true;
                swipeRefreshLayout.Enabled = true;

                // Get All contact user to database Sqlite and display it on RecyclerView
                var dbUserContact = await SQLite_Entity.Get_UsersContact_CredentialList();
                // A null cache result leaves the list unbound and Classes.UserContactsList
                // unchanged. Either way, the server load at the end still runs.
                if (dbUserContact != null)
                {
                    // A fresh LinearLayoutManager gives a vertical list. The server load later
                    // replaces it again.
                    ContactLayoutManager = new LinearLayoutManager(this);
                    ContactsRecyler.SetLayoutManager(ContactLayoutManager);

                    // Sorts by name with the default string comparer, which is culture-sensitive.
                    // For example, names "bob" and "Alice" come out as Alice, then bob.
                    var TabData = new JavaList<Classes.UserContacts>(from a in dbUserContact orderby a.name select a);

                    // The adapter gets the sorted copy, and the row-click handler is wired to each
                    // new adapter.
                    ContactAdapter = new UserContact_Adapter(this, TabData, ContactsRecyler);
                    ContactAdapter.OnItemClick += ContactAdapter_OnItemClick;

                    ContactsRecyler.SetAdapter(ContactAdapter);

                    // The shared list holds the cache result in its original order, not the sorted
                    // copy. The server merge looks up and appends contacts in this list.
                    Classes.UserContactsList = dbUserContact;
                    // An empty cache result hides the list and shows the empty panel. One or more
                    // contacts does the reverse.
                    if (Classes.UserContactsList.Count > 0)
                    {
                        ContactsRecyler.Visibility = ViewStates.Visible;
                        usercontacts_Empty.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        ContactsRecyler.Visibility = ViewStates.Gone;
                        usercontacts_Empty.Visibility = ViewStates.Visible;
                    }
                }

                //Get API
                Get_usersContacts_APi();
            }
            catch (Exception exception)
            {
                // A failure here is logged, and Get_usersContacts_APi is then not called, because
                // the call sits inside the same try.
                Console.WriteLine(exception);
            }
        }

        //Get Api
        public async void Get_usersContacts_APi()
        {
            // Fetches contacts from the server, updates matching entries in
            // Classes.UserContactsList in place, and appends new ones. It then rebinds the list
            // sorted by name and saves the whole list to SQLite. Without a connection it only
            // shows a toast and stops the spinner.
            try
            {
                // Offline, the cached list stays on screen. The spinner stops and the swipe layout
                // is disabled before the early return.
                if (!IMethods.CheckConnectivity(this))
                {
                    Toast.MakeText(this, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();
                    swipeRefreshLayout.Refreshing = false;
                    swipeRefreshLayout.Enabled = false;
                    return;
                }
                else
                {
                    // Aftercontact is sent unchanged with every request. The result is only ever
                    // enumerated, and each item is converted to JSON below.
                    var usersContacts = await API_Request.Get_users_friends_Async(Aftercontact);

                    // A null response hides the list and shows the empty panel, even if cached
                    // contacts were showing. The spinner is still stopped after this branch.
                    if (usersContacts == null)
                    {
                        ContactsRecyler.Visibility = ViewStates.Gone;
                        usercontacts_Empty.Visibility = ViewStates.Visible;
                    }

                    else
                    {
                        // Each server item becomes a JObject, and items whose user_id is missing
                        // or empty are skipped. Only user_id and user_platform tolerate a missing
                        // key. Every other key must be present, because the indexer returns null
                        // for a missing key and calling ToString on it throws, which ends the
                        // whole merge in the catch block. A key present with a JSON null becomes
                        // "". The query is lazy, so each existing-contact lookup runs after the
                        // previous item's Add. If user 7 appears twice, the second copy updates
                        // the entry the first one added.
                        foreach (var users in from users in usersContacts
                                              let dataUser = JObject.FromObject(users)
                                              let user_id = dataUser["user_id"]?.ToString() ?? ""
                                              where !string.IsNullOrEmpty(user_id)
                                              let username = dataUser["username"].ToString()
                                              let email = dataUser["email"].ToString()
                                              let first_name = dataUser["first_name"].ToString()
                                              let last_name = dataUser["last_name"].ToString()
                                              let avatar = dataUser["avatar"].ToString()
                                              let cover = dataUser["cover"].ToString()
                                              let relationship_id = dataUser["relationship_id"].ToString()
                                              let address = IMethods.Fun_String.StringNullRemover(dataUser["address"].ToString())
                                              let working = IMethods.Fun_String.StringNullRemover(dataUser["working"].ToString())
                                              let working_link = dataUser["working_link"].ToString()
                                              let about = IMethods.Fun_String.StringNullRemover(IMethods.Fun_String.DecodeString(IMethods.Fun_String.DecodeStringWithEnter(dataUser["about"].ToString())))
                                              let school = IMethods.Fun_String.StringNullRemover(dataUser["school"].ToString())
                                              let gender = dataUser["gender"].ToString()
                                              let birthday = dataUser["birthday"].ToString()
                                              let website = IMethods.Fun_String.StringNullRemover(dataUser["website"].ToString())
                                              let facebook = IMethods.Fun_String.StringNullRemover(dataUser["facebook"].ToString())
                                              let google = IMethods.Fun_String.StringNullRemover(dataUser["google"].ToString())
                                              let twitter = IMethods.Fun_String.StringNullRemover(dataUser["twitter"].ToString())
                                              let linkedin = IMethods.Fun_String.StringNullRemover(dataUser["linkedin"].ToString())
                                              let youtube = IMethods.Fun_String.StringNullRemover(dataUser["youtube"].ToString())
                                              let vk = IMethods.Fun_String.StringNullRemover(dataUser["vk"].ToString())
                                              let instagram = IMethods.Fun_String.StringNullRemover(dataUser["instagram"].ToString())
                                              let language = dataUser["language"].ToString()
                                              let ip_address = dataUser["ip_address"].ToString()
                                              let follow_privacy = dataUser["follow_privacy"].ToString()
                                              let friend_privacy = dataUser["friend_privacy"].ToString()
                                              let post_privacy = dataUser["post_privacy"].ToString()
                                              let message_privacy = dataUser["message_privacy"].ToString()
                                              let confirm_followers = dataUser["confirm_followers"].ToString()
                                              let show_activities_privacy = dataUser["show_activities_privacy"].ToString()
                                              let birth_privacy = dataUser["birth_privacy"].ToString()
                                              let visit_privacy = dataUser["visit_privacy"].ToString()
                                              let verified = dataUser["verified"].ToString()
                                              let lastseen = dataUser["lastseen"].ToString()
                                              let showlastseen = dataUser["showlastseen"].ToString()
                                              let e_sentme_msg = dataUser["e_sentme_msg"].ToString()
                                              let e_last_notif = dataUser["e_last_notif"].ToString()
                                              let status = dataUser["status"].ToString()
                                              let active = dataUser["active"].ToString()
                                              let admin = dataUser["admin"].ToString()
                                              let registered = dataUser["registered"].ToString()
                                              let phone_number = dataUser["phone_number"].ToString()
                                              let is_pro = dataUser["is_pro"].ToString()
                                              let pro_type = dataUser["pro_type"].ToString()
                                              let joined = dataUser["joined"].ToString()
                                              let timezone = dataUser["timezone"].ToString()
                                              let referrer = dataUser["referrer"].ToString()
                                              let balance = dataUser["balance"].ToString()
                                              let paypal_email = dataUser["paypal_email"].ToString()
                                              let notifications_sound = dataUser["notifications_sound"].ToString()
                                              let order_posts_by = dataUser["order_posts_by"].ToString()
                                              let social_login = dataUser["social_login"].ToString()
                                              let device_id = dataUser["device_id"].ToString()
                                              let web_device_id = dataUser["web_device_id"].ToString()
                                              let wallet = dataUser["wallet"].ToString()
                                              let lat = dataUser["lat"].ToString()
                                              let lng = dataUser["lng"].ToString()
                                              let last_location_update = dataUser["last_location_update"].ToString()
                                              let share_my_location = dataUser["share_my_location"].ToString()
                                              let url = dataUser["url"].ToString()
                                              let name = dataUser["name"].ToString()
                                              let lastseen_unix_time = dataUser["lastseen_unix_time"].ToString()
                                              let lastseen_time_text = dataUser["lastseen_time_text"].ToString()
                                              let user_platform = dataUser["user_platform"]?.ToString() ?? ""
                                              let check = Classes.UserContactsList.FirstOrDefault(a => a.user_id == user_id)
                                              select new
                                              {
                                                  // The anonymous object carries every converted field
                                                  // plus check. check is the matching object already
                                                  // in the shared list, or null if that user id is not
                                                  // present.
                                                  user_id,
                                                  username,
                                                  email,
                                                  first_name,
                                                  last_name,
                                                  avatar,
                                                  cover,
                                                  relationship_id,
                                                  address,
                                                  working,
                                                  working_link,
                                                  about,
                                                  school,
                                                  gender,
                                                  birthday,
                                                  website,
                                                  facebook,
                                                  google,
                                                  twitter,
                                                  linkedin,
                                                  youtube,
                                                  vk,
                                                  instagram,
                                                  language,
                                                  ip_address,
                                                  follow_privacy,
                                                  friend_privacy,
                                                  post_privacy,
                                                  message_privacy,
                                                  confirm_followers,
                                                  show_activities_privacy,
                                                  birth_privacy,
                                                  visit_privacy,
                                                  verified,
                                                  lastseen,
                                                  showlastseen,
                                                  e_sentme_msg,
                                                  e_last_notif,
                                                  status,
                                                  active,
                                                  admin,
                                                  registered,
                                                  phone_number,
                                                  is_pro,
                                                  pro_type,
                                                  joined,
                                                  timezone,
                                                  referrer,
                                                  balance,
                                                  paypal_email,
                                                  notifications_sound,
                                                  order_posts_by,
                                                  social_login,
                                                  device_id,
                                                  web_device_id,
                                                  wallet,
                                                  lat,
                                                  lng,
                                                  last_location_update,
                                                  share_my_location,
                                                  url,
                                                  name,
                                                  lastseen_unix_time,
                                                  lastseen_time_text,
                                                  user_platform,
                                                  check
                                              })
                        {
                            // A new object is created on every pass, but it is filled and stored
                            // only for users not already in the list.
                            var contacts = new Classes.UserContacts();

                            // An existing contact is updated in place. check refers to the object
                            // held in Classes.UserContactsList, so no re-add is needed, and that
                            // contact's ChatColor is left unchanged.
                            if (users.check != null)
                            {
                                if (users.check.user_id != users.user_id)
                                    users.check.user_id = users.user_id;
                                if (users.check.username != users.username)
                                    users.check.username = users.username;
                                if (users.check.email != users.email)
                                    users.check.email = users.email;
                                if (users.check.first_name != users.first_name)
                                    users.check.first_name = users.first_name;
                                if (users.check.last_name != users.last_name)
                                    users.check.last_name = users.last_name;
                                if (users.check.avatar != users.avatar)
                                    users.check.avatar = users.avatar;
                                if (users.check.cover != users.cover)
                                    users.check.cover = users.cover;
                                if (users.check.relationship_id != users.relationship_id)
                                    users.check.relationship_id = users.relationship_id;
                                if (users.check.address != users.address)
                                    users.check.address = users.address;
                                if (users.check.working != users.working)
                                    users.check.working = users.working;
                                if (users.check.working_link != users.working_link)
                                    users.check.working_link = users.working_link;
                                if (users.check.about != users.about)
                                    users.check.about = users.about;
                                if (users.check.school != users.school)
                                    users.check.school = users.school;
                                if (users.check.gender != users.gender)
                                    users.check.gender = users.gender;
                                if (users.check.birthday != users.birthday)
                                    users.check.birthday = users.birthday;
                                if (users.check.website != users.website)
                                    users.check.website = users.website;
                                if (users.check.facebook != users.facebook)
                                    users.check.facebook = users.facebook;
                                if (users.check.google != users.google)
                                    users.check.google = users.google;
                                if (users.check.twitter != users.twitter)
                                    users.check.twitter = users.twitter;
                                if (users.check.linkedin != users.linkedin)
                                    users.check.linkedin = users.linkedin;
                                if (users.check.youtube != users.youtube)
                                    users.check.youtube = users.youtube;
                                if (users.check.vk != users.vk)
                                    users.check.vk = users.vk;
                                if (users.check.instagram != users.instagram)
                                    users.check.instagram = users.instagram;
                                if (users.check.language != users.language)
                                    users.check.language = users.language;
                                if (users.check.ip_address != users.ip_address)
                                    users.check.ip_address = users.ip_address;
                                if (users.check.follow_privacy != users.follow_privacy)
                                    users.check.follow_privacy = users.follow_privacy;
                                if (users.check.friend_privacy != users.friend_privacy)
                                    users.check.friend_privacy = users.friend_privacy;
                                if (users.check.post_privacy != users.post_privacy)
                                    users.check.post_privacy = users.post_privacy;
                                if (users.check.message_privacy != users.message_privacy)
                                    users.check.message_privacy = users.message_privacy;
                                if (users.check.confirm_followers != users.confirm_followers)
                                    users.check.confirm_followers = users.confirm_followers;
                                if (users.check.show_activities_privacy != users.show_activities_privacy)
                                    users.check.show_activities_privacy = users.show_activities_privacy;
                                if (users.check.birth_privacy != users.birth_privacy)
                                    users.check.birth_privacy = users.birth_privacy;
                                if (users.check.visit_privacy != users.visit_privacy)
                                    users.check.visit_privacy = users.visit_privacy;
                                if (users.check.verified != users.verified)
                                    users.check.verified = users.verified;
                                if (users.check.lastseen != users.lastseen)
                                    users.check.lastseen = users.lastseen;
                                if (users.check.showlastseen != users.showlastseen)
                                    users.check.showlastseen = users.showlastseen;
                                if (users.check.e_sentme_msg != users.e_sentme_msg)
                                    users.check.e_sentme_msg = users.e_sentme_msg;
                                if (users.check.e_last_notif != users.e_last_notif)
                                    users.check.e_last_notif = users.e_last_notif;
                                if (users.check.status != users.status)
                                    users.check.status = users.status;
                                if (users.check.active != users.active)
                                    users.check.active = users.active;
                                if (users.check.admin != users.admin)
                                    users.check.admin = users.admin;
                                if (users.check.registered != users.registered)
                                    users.check.registered = users.registered;
                                if (users.check.phone_number != users.phone_number)
                                    users.check.phone_number = users.phone_number;
                                if (users.check.is_pro != users.is_pro)
                                    users.check.is_pro = users.is_pro;
                                if (users.check.pro_type != users.pro_type)
                                    users.check.pro_type = users.pro_type;
                                if (users.check.joined != users.joined)
                                    users.check.joined = users.joined;
                                if (users.check.timezone != users.timezone)
                                    users.check.timezone = users.timezone;
                                if (users.check.referrer != users.referrer)
                                    users.check.referrer = users.referrer;
                                if (users.check.balance != users.balance)
                                    users.check.balance = users.balance;
                                if (users.check.paypal_email != users.paypal_email)
                                    users.check.paypal_email = users.paypal_email;
                                if (users.check.notifications_sound != users.notifications_sound)
                                    users.check.notifications_sound = users.notifications_sound;
                                if (users.check.order_posts_by != users.order_posts_by)
                                    users.check.order_posts_by = users.order_posts_by;
                                if (users.check.social_login != users.social_login)
                                    users.check.social_login = users.social_login;
                                if (users.check.device_id != users.device_id)
                                    users.check.device_id = users.device_id;
                                if (users.check.web_device_id != users.web_device_id)
                                    users.check.web_device_id = users.web_device_id;
                                if (users.check.wallet != users.wallet)
                                    users.check.wallet = users.wallet;
                                if (users.check.lat != users.lat)
                                    users.check.lat = users.lat;
                                if (users.check.lng != users.lng)
                                    users.check.lng = users.lng;
                                if (users.check.last_location_update != users.last_location_update)
                                    users.check.last_location_update = users.last_location_update;
                                if (users.check.share_my_location != users.share_my_location)
                                    users.check.share_my_location = users.share_my_location;
                                if (users.check.url != users.url)
                                    users.check.url = users.url;
                                if (users.check.name != users.name)
                                    users.check.name = users.name;
                                if (users.check.lastseen_unix_time != users.lastseen_unix_time)
                                    users.check.lastseen_unix_time = users.lastseen_unix_time;
                                if (users.check.lastseen_time_text != users.lastseen_time_text)
                                    users.check.lastseen_time_text = users.lastseen_time_text;
                                if (users.check.user_platform != users.user_platform)
                                    users.check.user_platform = users.user_platform;
                            }
                            else
                            {
                                // A user not yet in the list gets every field copied from the
                                // server record and is appended to the shared list. The fields
                                // about, address, school and the social links arrive already
                                // passed through the string helpers in the query.
                                contacts.user_id = users.user_id;
                                contacts.username = users.username;
                                contacts.email = users.email;
                                contacts.first_name = users.first_name;
                                contacts.last_name = users.last_name;
                                contacts.avatar = users.avatar;
                                contacts.cover = users.cover;
                                contacts.relationship_id = users.relationship_id;
                                contacts.lastseen_time_text = users.lastseen_time_text;
                                contacts.address = users.address;
                                contacts.working = users.working;
                                contacts.working_link = users.working_link;
                                contacts.about = users.about;
                                contacts.school = users.school;
                                contacts.gender = users.gender;
                                contacts.birthday = users.birthday;
                                contacts.website = users.website;
                                contacts.facebook = users.facebook;
                                contacts.google = users.google;
                                contacts.twitter = users.twitter;
                                contacts.linkedin = users.linkedin;
                                contacts.youtube = users.youtube;
                                contacts.vk = users.vk;
                                contacts.instagram = users.instagram;
                                contacts.language = users.language;
                                contacts.ip_address = users.ip_address;
                                contacts.follow_privacy = users.follow_privacy;
                                contacts.friend_privacy = users.friend_privacy;
                                contacts.post_privacy = users.post_privacy;
                                contacts.message_privacy = users.message_privacy;
                                contacts.confirm_followers = users.confirm_followers;
                                contacts.show_activities_privacy = users.show_activities_privacy;
                                contacts.birth_privacy = users.birth_privacy;
                                contacts.visit_privacy = users.visit_privacy;
                                contacts.verified = users.verified;
                                contacts.lastseen = users.lastseen;
                                contacts.showlastseen = users.showlastseen;
                                contacts.e_sentme_msg = users.e_sentme_msg;
                                contacts.e_last_notif = users.e_last_notif;
                                contacts.status = users.status;
                                contacts.active = users.active;
                                contacts.admin = users.admin;
                                contacts.registered = users.registered;
                                contacts.phone_number = users.phone_number;
                                contacts.is_pro = users.is_pro;
                                contacts.pro_type = users.pro_type;
                                contacts.joined = users.joined;
                                contacts.timezone = users.timezone;
                                contacts.referrer = users.referrer;
                                contacts.balance = users.balance;
                                contacts.paypal_email = users.paypal_email;
                                contacts.notifications_sound = users.notifications_sound;
                                contacts.order_posts_by = users.order_posts_by;
                                contacts.social_login = users.social_login;
                                contacts.device_id = users.device_id;
                                contacts.web_device_id = users.web_device_id;
                                contacts.wallet = users.wallet;
                                contacts.lat = users.lat;
                                contacts.lng = users.lng;
                                contacts.last_location_update = users.last_location_update;
                                contacts.share_my_location = users.share_my_location;
                                contacts.url = users.url;
                                contacts.name = users.name;
                                contacts.lastseen_unix_time = users.lastseen_unix_time;
                                contacts.lastseen_time_text = users.lastseen_time_text;
                                contacts.user_platform = users.user_platform;
                                // Only newly added contacts get the main color as their ChatColor.
                                // Existing entries keep the ChatColor they already had.
                                contacts.ChatColor = Settings.MainColor;
                                // Appending here makes this contact visible to the lookup for any
                                // later server item with the same user id.
                                Classes.UserContactsList.Add(contacts);
                            }
                        }
                        // Rebinds the whole merged list sorted by name. Nothing is removed during
                        // the merge, so cached contacts that the server no longer returns stay in
                        // the list.
                        ContactLayoutManager = new LinearLayoutManager(this);
                        ContactsRecyler.SetLayoutManager(ContactLayoutManager);
                        var list = new JavaList<Classes.UserContacts>(from a in Classes.UserContactsList orderby a.name select a);
                        ContactAdapter = new UserContact_Adapter(this, list, ContactsRecyler);
                        ContactAdapter.OnItemClick += ContactAdapter_OnItemClick;
                        ContactsRecyler.SetAdapter(ContactAdapter);

                        // Writes the whole merged list back to SQLite, so the next
                        // Get_UsersContact starts from this data.
                        SQLite_Entity.Insert_Or_Replace_UsersContactTable(Classes.UserContactsList);

                        // Because cached contacts are never removed, the empty panel appears here
                        // only if both the cache and the server supplied no contacts.
                        if (Classes.UserContactsList.Count > 0)
                        {
                            ContactsRecyler.Visibility = ViewStates.Visible;
                            usercontacts_Empty.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            ContactsRecyler.Visibility = ViewStates.Gone;
                            usercontacts_Empty.Visibility = ViewStates.Visible;
                        }

                    }

                    // Reached after both the null branch and the merge branch. The spinner stops
                    // and the swipe layout is disabled until the next load.
                    swipeRefreshLayout.Refreshing = false;
                    swipeRefreshLayout.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                // On failure the spinner stops, but the swipe layout keeps the Enabled state set
                // when the load began. The list stays as it was last bound.
                Console.WriteLine(exception);
                swipeRefreshLayout.Refreshing = false;
            }
        }

        #endregion

        #region Event Click Contacts

        /// <summary>
        /// Opens the chat window for the tapped contact. The position from the click event is
        /// looked up in the current adapter, and that contact's user_id is passed as the "UserID"
        /// extra.
        /// </summary>
        private void ContactAdapter_OnItemClick(object sender, AdapterClickEvents e)
        {
            try
            {
                var item = ContactAdapter.GetItem(e.Position);
                var intent = new Intent(this, typeof(ChatWindow_Activity));
                intent.PutExtra("UserID", item.user_id);
                StartActivity(intent);
            }
            catch (Exception exception)
            {
                // A failed lookup or start is only logged, and the contacts screen stays open.
                Console.WriteLine(exception);
            }

        }

        #endregion
    }
}
