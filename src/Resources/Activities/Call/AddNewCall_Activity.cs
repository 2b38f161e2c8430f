/*
 * Shows a contact picker for starting an audio or video call. The list fills from the local SQLite
 * contact cache first and is then refreshed from the friends API. Get_CallUsersContact always
 * chains into Get_usersContacts_APi, and both work on UserContactsList, which this class reads and
 * replaces but does not declare. Both stages sort that list by name, build a fresh
 * AddNewCall_Adapter and attach the two call-click handlers. The API stage merges server records
 * into the list by user_id and writes the merged list back to SQLite. A call click turns the
 * chosen contact into Intent extras for an Agora or Twilio call activity, picked by the two
 * library flags in Settings.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using BriteRio.Adapters;
using BriteRio.Resources.Activities.DefaultUser;
using BriteRio.Resources.Functions;
using static BriteRio.Resources.Functions.Classes;
using Android.Support.V4.Widget;

namespace BriteRio.Resources.Activities.Call
{
    [Activity(Theme = "@style/MyTheme")]
    public class AddNewCall_Activity : Android.Support.V7.App.AppCompatActivity
    {
        #region Variables Basic

        /// <summary>
        /// List that shows the contacts. It is bound to a new adapter each time the cache or the
        /// API stage finishes.
        /// </summary>
        public RecyclerView CallContactsRecyler;
        private RecyclerView.LayoutManager CallContactLayoutManager;
        /// <summary>
        /// Replaced on every reload. The click handlers always read items from the current
        /// instance, so positions match the list that was last bound.
        /// </summary>
        public AddNewCall_Adapter CallContactAdapter;
        public Android.Support.V7.Widget.SearchView _SearchView;
        /// <summary>
        /// Placeholder layout shown in place of the list when there are no contacts or the API
        /// returns nothing.
        /// </summary>
        private LinearLayout Callusercontacts_Empty;
        private Button Btn_SearchRandom;
        private TextView Icon_CallUserContacts;
        /// <summary>
        /// Passed unchanged as the argument to Get_users_friends_Async. Nothing in this class
        /// changes it, so every request sends "0" unless other code sets it.
        /// </summary>
        public static string Aftercontact = "0";
        /// <summary>
        /// Refresh indicator used only as a busy spinner. It is switched on at load start and
        /// turned off and disabled when the API stage ends. No refresh listener is attached here.
        /// </summary>
        public SwipeRefreshLayout swipeRefreshLayout;
        /// <summary>
        /// Local time in 12-hour format with no AM/PM marker, so 14:05 becomes "02:05". It is
        /// overwritten on each call click.
        /// </summary>
        public string TimeNow = DateTime.Now.ToString("hh:mm");
        /// <summary>
        /// Whole seconds since the Unix epoch, truncated by the int cast. Being static, it is
        /// computed once when the type is initialised. The click handlers use a local of the same
        /// name and never update this field.
        /// </summary>
        public static int unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
        /// <summary>
        /// Starts as the string form of the static timestamp. The click handlers replace it with
        /// the click time, and it is sent as the CallID extra.
        /// </summary>
        public string Time = Convert.ToString(unixTimestamp);

        #endregion

        /// <summary>
        /// Binds the views, configures the toolbar and icon, then starts the asynchronous contact
        /// load. Any exception is written to the console and the activity stays open.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                // The base call and SetContentView must come before FindViewById, otherwise every
                // lookup returns null.
                base.OnCreate(savedInstanceState);
                // Set our view from the "main" layout resource
                SetContentView(Resource.Layout.Add_New_Call_Layout);

                CallContactsRecyler = FindViewById<RecyclerView>(Resource.Id.Callusercontacts_recyler);
                Callusercontacts_Empty = (LinearLayout)FindViewById(Resource.Id.Callusercontacts_Empty);
                Btn_SearchRandom = (Button)FindViewById(Resource.Id.btn_SearchRandomCall);
                Icon_CallUserContacts = FindViewById<AppCompatTextView>(Resource.Id.Icon_CallUserContacts);
                swipeRefreshLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);

                //Get values And Set Toolbar
                var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
                // SupportActionBar is only available after SetSupportActionBar, so the toolbar is
                // configured and installed before the action bar settings below.
                toolbar.Title = Language.Lbl_Select_contact;
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayShowCustomEnabled(true);
                // Shows the up arrow, whose clicks arrive in OnOptionsItemSelected as
                // Android.Resource.Id.Home and close the activity.
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeButtonEnabled(true);
                SupportActionBar.SetDisplayShowHomeEnabled(true);

                Btn_SearchRandom.Click += BtnSearchRandomOnClick;

                // Draws the icon glyph into the header text view from the app assets, then tints
                // it with the app's main colour.
                IMethods.Set_TextViewIcon(Resources.Assets, "1", Icon_CallUserContacts, "\uf2d2");
                Icon_CallUserContacts.SetTextColor(Color.ParseColor(Settings.MainColor));

                swipeRefreshLayout.SetColorSchemeResources(Android.Resource.Color.HoloBlueLight, Android.Resource.Color.HoloGreenLight, Android.Resource.Color.HoloOrangeLight, Android.Resource.Color.HoloRedLight);

                // The list starts visible and the empty view hidden until a load stage decides
                // otherwise.
                CallContactsRecyler.Visibility = ViewStates.Visible;
                Callusercontacts_Empty.Visibility = ViewStates.Invisible;

                // Not awaited: Get_CallUsersContact is async void, so OnCreate returns while the
                // cache read and API call continue in the background.
                Get_CallUsersContact();

            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        #region Event

        /// <summary>
        /// First load stage: shows cached contacts straight away, then hands off to the API stage.
        /// It is async void, so exceptions cannot reach the caller and are only logged here.
        /// </summary>
        public async void Get_CallUsersContact()
        {
            try
            {
                // Turns the spinner on. It stays on until Get_usersContacts_APi turns it off.
                swipeRefreshLayout.Refreshing = true;
                swipeRefreshLayout.Enabled = true;

                // Reads the cached contacts. When the result is null nothing is bound here, and
                // the API stage works with whatever UserContactsList already holds.
                var dbUserContact = await SQLite_Entity.Get_UsersContact_CredentialList();
                if (dbUserContact != null)
                {
                    CallContactLayoutManager = new LinearLayoutManager(this);
                    CallContactsRecyler.SetLayoutManager(CallContactLayoutManager);

                    // Sorts by name with the default string comparer before binding. For example,
                    // "Zoe", "adam", "Bob" ends up as adam, Bob, Zoe.
                    var data = new JavaList<UserContacts>(dbUserContact.OrderBy(a => a.name));

                    UserContactsList = new ObservableCollection<UserContacts>(data);
                    // Each adapter gets its own handler subscriptions. Rebinding later with a new
                    // adapter does not double the click events.
                    CallContactAdapter = new AddNewCall_Adapter(this, UserContactsList);
                    CallContactAdapter.AudioCallClick += CallContactAdapter_OnAudioCallClick;
                    CallContactAdapter.VideoCallClick += CallContactAdapter_OnVideoCallClick;
                    CallContactsRecyler.SetAdapter(CallContactAdapter);

                    // An empty cache hides the list and shows the placeholder, but the API stage
                    // can still fill it in.
                    if (UserContactsList.Count > 0)
                    {
                        CallContactsRecyler.Visibility = ViewStates.Visible;
                        Callusercontacts_Empty.Visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        CallContactsRecyler.Visibility = ViewStates.Invisible;
                        Callusercontacts_Empty.Visibility = ViewStates.Visible;
                    }
                }

                // Runs whether or not the cache returned anything. It is not awaited, so this
                // method ends before the network request completes.
                Get_usersContacts_APi();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        /// <summary>
        /// Second load stage: fetches friends from the server, merges them into UserContactsList by
        /// user_id, rebinds, and saves the result to SQLite. Without connectivity it shows a toast
        /// and stops the spinner, leaving the cached list on screen.
        /// </summary>
        public async void Get_usersContacts_APi()
        {
            try
            {
                if (IMethods.CheckConnectivity(this))
                {
                    var usersContacts = await API_Request.Get_users_friends_Async(Aftercontact);
                    if (usersContacts != null)
                    {
                        // Each entry is turned into a JObject and read by key name, so the code
                        // depends only on key names and not on the entry's runtime type.
                        foreach (var contact in usersContacts)
                        {
                            UserContacts contacts = new UserContacts();

                            var jsonObject = JObject.FromObject(contact);
                            string user_id = "";
                            // A missing user_id key gives a null token whose ToString throws. That
                            // exception is caught here, user_id stays empty, and the entry is
                            // skipped by the check below.
                            try
                            {
                                user_id = jsonObject["user_id"].ToString();
                            }
                            catch (Exception exception)
                            {
                                Console.WriteLine(exception);
                            }
                            if (!string.IsNullOrEmpty(user_id))
                            {
                                // Every key from here on must exist in the entry, except
                                // user_platform, which has its own guard. A missing key throws to
                                // the outer catch. That abandons the rest of the loop, the rebind,
                                // the cache write and the spinner reset.
                                var username = jsonObject["username"].ToString();
                                var email = jsonObject["email"].ToString();
                                var first_name = jsonObject["first_name"].ToString();
                                var last_name = jsonObject["last_name"].ToString();
                                var avatar = jsonObject["avatar"].ToString();
                                var cover = jsonObject["cover"].ToString();
                                var relationship_id = jsonObject["relationship_id"].ToString();
                                var address = IMethods.Fun_String.StringNullRemover(jsonObject["address"].ToString());
                                var working = IMethods.Fun_String.StringNullRemover(jsonObject["working"].ToString());
                                var workingLink = jsonObject["working_link"].ToString();
                                // The about text goes through DecodeStringWithEnter, then
                                // DecodeString, then StringNullRemover, in that order.
                                var about = IMethods.Fun_String.StringNullRemover(IMethods.Fun_String.DecodeString(IMethods.Fun_String.DecodeStringWithEnter(jsonObject["about"].ToString())));
                                var school = IMethods.Fun_String.StringNullRemover(jsonObject["school"].ToString());
                                var gender = jsonObject["gender"].ToString();
                                var birthday = jsonObject["birthday"].ToString();
                                var website = IMethods.Fun_String.StringNullRemover(jsonObject["website"].ToString());
                                var facebook = IMethods.Fun_String.StringNullRemover(jsonObject["facebook"].ToString());
                                var google = IMethods.Fun_String.StringNullRemover(jsonObject["google"].ToString());
                                var twitter = IMethods.Fun_String.StringNullRemover(jsonObject["twitter"].ToString());
                                var linkedin = IMethods.Fun_String.StringNullRemover(jsonObject["linkedin"].ToString());
                                var youtube = IMethods.Fun_String.StringNullRemover(jsonObject["youtube"].ToString());
                                var vk = IMethods.Fun_String.StringNullRemover(jsonObject["vk"].ToString());
                                var instagram = IMethods.Fun_String.StringNullRemover(jsonObject["instagram"].ToString());
                                var language = jsonObject["language"].ToString();
                                var ip_address = jsonObject["ip_address"].ToString();
                                var follow_privacy = jsonObject["follow_privacy"].ToString();
                                var friend_privacy = jsonObject["friend_privacy"].ToString();
                                var post_privacy = jsonObject["post_privacy"].ToString();
                                var message_privacy = jsonObject["message_privacy"].ToString();
                                var confirm_followers = jsonObject["confirm_followers"].ToString();
                                var show_activities_privacy = jsonObject["show_activities_privacy"].ToString();
                                var birth_privacy = jsonObject["birth_privacy"].ToString();
                                var visit_privacy = jsonObject["visit_privacy"].ToString();
                                var verified = jsonObject["verified"].ToString();
                                var lastseen = jsonObject["lastseen"].ToString();
                                var showlastseen = jsonObject["showlastseen"].ToString();
                                var e_sentme_msg = jsonObject["e_sentme_msg"].ToString();
                                var e_last_notif = jsonObject["e_last_notif"].ToString();
                                var status = jsonObject["status"].ToString();
                                var active = jsonObject["active"].ToString();
                                var admin = jsonObject["admin"].ToString();
                                var registered = jsonObject["registered"].ToString();
                                var phone_number = jsonObject["phone_number"].ToString();
                                var is_pro = jsonObject["is_pro"].ToString();
                                var pro_type = jsonObject["pro_type"].ToString();
                                var joined = jsonObject["joined"].ToString();
                                var timezone = jsonObject["timezone"].ToString();
                                var referrer = jsonObject["referrer"].ToString();
                                var balance = jsonObject["balance"].ToString();
                                var paypal_email = jsonObject["paypal_email"].ToString();
                                var notifications_sound = jsonObject["notifications_sound"].ToString();
                                var order_posts_by = jsonObject["order_posts_by"].ToString();
                                var social_login = jsonObject["social_login"].ToString();
                                var device_id = jsonObject["device_id"].ToString();
                                var web_device_id = jsonObject["web_device_id"].ToString();
                                var wallet = jsonObject["wallet"].ToString();
                                var lat = jsonObject["lat"].ToString();
                                var lng = jsonObject["lng"].ToString();
                                var last_location_update = jsonObject["last_location_update"].ToString();
                                var share_my_location = jsonObject["share_my_location"].ToString();
                                var url = jsonObject["url"].ToString();
                                var name = jsonObject["name"].ToString();
                                var lastseen_unix_time = jsonObject["lastseen_unix_time"].ToString();
                                var lastseen_time_text = jsonObject["lastseen_time_text"].ToString();
                                var user_platform = "";
                                // user_platform is read inside its own try, so an entry without it
                                // still merges, with user_platform left as "".
                                try
                                {
                                    user_platform = jsonObject["user_platform"].ToString();
                                }
                                catch (Exception exception)
                                {
                                    Console.WriteLine(exception);
                                }

                                // Matches on user_id: an existing contact is updated in place,
                                // otherwise a new one is appended. An id that appears twice in the
                                // response updates the contact added by its first appearance.
                                var check = UserContactsList.FirstOrDefault(a => a.user_id == user_id);
                                if (check != null)
                                {
                                    // Each property is assigned only when its value differs, so
                                    // unchanged fields are not written. This branch never touches
                                    // ChatColor.
                                    if (check.user_id != user_id) check.user_id = user_id;
                                    if (check.username != username) check.username = username;
                                    if (check.email != email) check.email = email;
                                    if (check.first_name != first_name) check.first_name = first_name;
                                    if (check.last_name != last_name) check.last_name = last_name;
                                    if (check.avatar != avatar) check.avatar = avatar;
                                    if (check.cover != cover) check.cover = cover;
                                    if (check.relationship_id != relationship_id) check.relationship_id = relationship_id;
                                    if (check.address != address) check.address = address;
                                    if (check.working != working) check.working = working;
                                    if (check.working_link != workingLink) check.working_link = workingLink;
                                    if (check.about != about) check.about = about;
                                    if (check.school != school) check.school = school;
                                    if (check.gender != gender) check.gender = gender;
                                    if (check.birthday != birthday) check.birthday = birthday;
                                    if (check.website != website) check.website = website;
                                    if (check.facebook != facebook) check.facebook = facebook;
                                    if (check.google != google) check.google = google;
                                    if (check.twitter != twitter) check.twitter = twitter;
                                    if (check.linkedin != linkedin) check.linkedin = linkedin;
                                    if (check.youtube != youtube) check.youtube = youtube;
                                    if (check.vk != vk) check.vk = vk;
                                    if (check.instagram != instagram) check.instagram = instagram;
                                    if (check.language != language) check.language = language;
                                    if (check.ip_address != ip_address) check.ip_address = ip_address;
                                    if (check.follow_privacy != follow_privacy) check.follow_privacy = follow_privacy;
                                    if (check.friend_privacy != friend_privacy) check.friend_privacy = friend_privacy;
                                    if (check.post_privacy != post_privacy) check.post_privacy = post_privacy;
                                    if (check.message_privacy != message_privacy) check.message_privacy = message_privacy;
                                    if (check.confirm_followers != confirm_followers) check.confirm_followers = confirm_followers;
                                    if (check.show_activities_privacy != show_activities_privacy) check.show_activities_privacy = show_activities_privacy;
                                    if (check.birth_privacy != birth_privacy) check.birth_privacy = birth_privacy;
                                    if (check.visit_privacy != visit_privacy) check.visit_privacy = visit_privacy;
                                    if (check.verified != verified) check.verified = verified;
                                    if (check.lastseen != lastseen) check.lastseen = lastseen;
                                    if (check.showlastseen != showlastseen) check.showlastseen = showlastseen;
                                    if (check.e_sentme_msg != e_sentme_msg) check.e_sentme_msg = e_sentme_msg;
                                    if (check.e_last_notif != e_last_notif) check.e_last_notif = e_last_notif;
                                    if (check.status != status) check.status = status;
                                    if (check.active != active) check.active = active;
                                    if (check.admin != admin) check.admin = admin;
                                    if (check.registered != registered) check.registered = registered;
                                    if (check.phone_number != phone_number) check.phone_number = phone_number;
                                    if (check.is_pro != is_pro) check.is_pro = is_pro;
                                    if (check.pro_type != pro_type) check.pro_type = pro_type;
                                    if (check.joined != joined) check.joined = joined;
                                    if (check.timezone != timezone) check.timezone = timezone;
                                    if (check.referrer != referrer) check.referrer = referrer;
                                    if (check.balance != balance) check.balance = balance;
                                    if (check.paypal_email != paypal_email) check.paypal_email = paypal_email;
                                    if (check.notifications_sound != notifications_sound) check.notifications_sound = notifications_sound;
                                    if (check.order_posts_by != order_posts_by) check.order_posts_by = order_posts_by;
                                    if (check.social_login != social_login) check.social_login = social_login;
                                    if (check.device_id != device_id) check.device_id = device_id;
                                    if (check.web_device_id != web_device_id) check.web_device_id = web_device_id;
                                    if (check.wallet != wallet) check.wallet = wallet;
                                    if (check.lat != lat) check.lat = lat;
                                    if (check.lng != lng) check.lng = lng;
                                    if (check.last_location_update != last_location_update) check.last_location_update = last_location_update;
                                    if (check.share_my_location != share_my_location) check.share_my_location = share_my_location;
                                    if (check.url != url) check.url = url;
                                    if (check.name != name) check.name = name;
                                    if (check.lastseen_unix_time != lastseen_unix_time) check.lastseen_unix_time = lastseen_unix_time;
                                    if (check.lastseen_time_text != lastseen_time_text) check.lastseen_time_text = lastseen_time_text;
                                    if (check.user_platform != user_platform) check.user_platform = user_platform;
                                }
                                else
                                {
                                    // A contact not yet in the list is built from every parsed
                                    // field, then given the app's main colour as its ChatColor.
                                    contacts.user_id = user_id;
                                    contacts.username = username;
                                    contacts.email = email;
                                    contacts.first_name = first_name;
                                    contacts.last_name = last_name;
                                    contacts.avatar = avatar;
                                    contacts.cover = cover;
                                    contacts.relationship_id = relationship_id;
                                    contacts.lastseen_time_text = lastseen_time_text;

                                    contacts.address = address;
                                    contacts.working = working;
                                    contacts.working_link = workingLink;
                                    contacts.about = about;
                                    contacts.school = school;
                                    contacts.gender = gender;
                                    contacts.birthday = birthday;
                                    contacts.website = website;
                                    contacts.facebook = facebook;
                                    contacts.google = google;
                                    contacts.twitter = twitter;
                                    contacts.linkedin = linkedin;
                                    contacts.youtube = youtube;
                                    contacts.vk = vk;
                                    contacts.instagram = instagram;
                                    contacts.language = language;
                                    contacts.ip_address = ip_address;
                                    contacts.follow_privacy = follow_privacy;
                                    contacts.friend_privacy = friend_privacy;
                                    contacts.post_privacy = post_privacy;
                                    contacts.message_privacy = message_privacy;
                                    contacts.confirm_followers = confirm_followers;
                                    contacts.show_activities_privacy = show_activities_privacy;
                                    contacts.birth_privacy = birth_privacy;
                                    contacts.visit_privacy = visit_privacy;
                                    contacts.verified = verified;
                                    contacts.lastseen = lastseen;
                                    contacts.showlastseen = showlastseen;
                                    contacts.e_sentme_msg = e_sentme_msg;
                                    contacts.e_last_notif = e_last_notif;
                                    contacts.status = status;
                                    contacts.active = active;
                                    contacts.admin = admin;
                                    contacts.registered = registered;
                                    contacts.phone_number = phone_number;
                                    contacts.is_pro = is_pro;
                                    contacts.pro_type = pro_type;
                                    contacts.joined = joined;
                                    contacts.timezone = timezone;
                                    contacts.referrer = referrer;
                                    contacts.balance = balance;
                                    contacts.paypal_email = paypal_email;
                                    contacts.notifications_sound = notifications_sound;
                                    contacts.order_posts_by = order_posts_by;
                                    contacts.social_login = social_login;
                                    contacts.device_id = device_id;
                                    contacts.web_device_id = web_device_id;
                                    contacts.wallet = wallet;
                                    contacts.lat = lat;
                                    contacts.lng = lng;
                                    contacts.last_location_update = last_location_update;
                                    contacts.share_my_location = share_my_location;
                                    contacts.url = url;
                                    contacts.name = name;
                                    contacts.lastseen_unix_time = lastseen_unix_time;
                                    contacts.lastseen_time_text = lastseen_time_text;
                                    contacts.user_platform = user_platform;
                                    contacts.ChatColor = Settings.MainColor;

                                    // Appended at the end. Ordering is restored by the sort after
                                    // the loop.
                                    UserContactsList.Add(contacts);

                                }

                            }

                        }

                        // Rebinding happens only when the response is non-null. Merged and new
                        // contacts are sorted by name and bound through a fresh collection and
                        // adapter, so the list shows the server data.
                        CallContactLayoutManager = new LinearLayoutManager(this);
                        CallContactsRecyler.SetLayoutManager(CallContactLayoutManager);

                        var data = new JavaList<UserContacts>(UserContactsList.OrderBy(a => a.name));
                        UserContactsList = new ObservableCollection<UserContacts>(data);

                        CallContactAdapter = new AddNewCall_Adapter(this, UserContactsList);

                        // Handlers are attached to the new adapter. The old adapter is no longer
                        // bound, so its subscriptions cannot fire.
                        CallContactAdapter.AudioCallClick += CallContactAdapter_OnAudioCallClick;
                        CallContactAdapter.VideoCallClick += CallContactAdapter_OnVideoCallClick;

                        CallContactsRecyler.SetAdapter(CallContactAdapter);

                        // Not awaited. The merged list, including contacts that were only in the
                        // cache, is written back so the next cache read in Get_CallUsersContact
                        // starts from it.
                        SQLite_Entity.Insert_Or_Replace_UsersContactTable(UserContactsList);

                        if (UserContactsList.Count > 0)
                        {
                            CallContactsRecyler.Visibility = ViewStates.Visible;
                            Callusercontacts_Empty.Visibility = ViewStates.Invisible;
                        }
                        else
                        {
                            CallContactsRecyler.Visibility = ViewStates.Invisible;
                            Callusercontacts_Empty.Visibility = ViewStates.Visible;
                        }
                    }
                    else
                    {
                        // A null response shows the placeholder and hides the list, even when
                        // cached contacts were bound before.
                        CallContactsRecyler.Visibility = ViewStates.Invisible;
                        Callusercontacts_Empty.Visibility = ViewStates.Visible;
                    }

                    // Ends the busy state and disables the swipe gesture on both the success and
                    // null-response paths. The outer catch does not do this.
                    swipeRefreshLayout.Refreshing = false;
                    swipeRefreshLayout.Enabled = false;
                }
                else
                {
                    // Offline: nothing is fetched or saved, and the list bound from the cache
                    // stays as it was.
                    Toast.MakeText(this, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();
                    swipeRefreshLayout.Refreshing = false;
                    swipeRefreshLayout.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        /// <summary>
        /// Starts a video call with the clicked contact. The call activity is chosen from the Agora
        /// and Twilio flags in Settings.
        /// </summary>
        private void CallContactAdapter_OnVideoCallClick(object sender, AddNewCall_AdapterClickEventArgs adapterClickEvents)
        {
            try
            {
                // Refreshes the display time and call id to the click moment. Because the local
                // unixTimestamp shadows the static field, only Time changes.
                TimeNow = DateTime.Now.ToString("hh:mm");
                var unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                Time = Convert.ToString(unixTimestamp);
                var position = adapterClickEvents.Position;
                // Negative positions are ignored, so clicks without a valid adapter position do
                // nothing.
                if (position >= 0)
                {
                    var item = CallContactAdapter.GetItem(position);
                    if (item != null)
                    {
                        // Default target. It is kept, with no "type" extra, when the two library
                        // flags are both true or both false.
                        var intent = new Intent(this, typeof(TwilioVideoCallActivity));

                        // The non-short-circuit & works here because both sides are plain
                        // comparisons. Agora is chosen only when it is on and Twilio is off.
                        if (Settings.Use_Agora_Library == true & Settings.Use_Twilio_Library == false)
                        {
                            intent = new Intent(this, typeof(AgoraVideoCallActivity));
                            intent.PutExtra("type", "Agora_video_calling_start");
                        }
                        else if (Settings.Use_Agora_Library == false & Settings.Use_Twilio_Library == true)
                        {
                            intent = new Intent(this, typeof(TwilioVideoCallActivity));
                            intent.PutExtra("type", "Twilio_video_calling_start");
                        }

                        // Contact details and call metadata passed to the call activity. CallID is
                        // the seconds timestamp taken at the click above.
                        intent.PutExtra("UserID", item.user_id);
                        intent.PutExtra("avatar", item.avatar);
                        intent.PutExtra("name", item.name);
                        intent.PutExtra("time", TimeNow);
                        intent.PutExtra("CallID", Time);
                        intent.PutExtra("access_token", "YOUR_TOKEN");
                        intent.PutExtra("access_token_2", "YOUR_TOKEN");
                        intent.PutExtra("from_id", "0");
                        intent.PutExtra("active", "0");
                        intent.PutExtra("status", "0");
                        intent.PutExtra("room_name", "TestRoom");

                        StartActivity(intent);
                    }
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        /// <summary>
        /// Starts an audio call with the clicked contact. It follows the same steps as the video
        /// handler, and the two library flags choose the Agora or Twilio audio activity.
        /// </summary>
        private void CallContactAdapter_OnAudioCallClick(object sender, AddNewCall_AdapterClickEventArgs adapterClickEvents)
        {
            try
            {
                // Same timestamp refresh as the video handler. TimeNow and Time hold the click
                // moment when the extras are written.
                TimeNow = DateTime.Now.ToString("hh:mm");
                var unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                Time = Convert.ToString(unixTimestamp);
                var position = adapterClickEvents.Position;
                if (position >= 0)
                {
                    var item = CallContactAdapter.GetItem(position);
                    if (item != null)
                    {
                        var intent = new Intent(this, typeof(TwilioVideoCallActivity));

                        // The "type" extra is set only in the two cases where exactly one of the
                        // library flags is on.
                        if (Settings.Use_Agora_Library == true & Settings.Use_Twilio_Library == false)
                        {
                            intent = new Intent(this, typeof(AgoraAudioCallActivity));
                            intent.PutExtra("type", "Agora_audio_calling_start");
                        }
                        else if (Settings.Use_Agora_Library == false & Settings.Use_Twilio_Library == true)
                        {
                            intent = new Intent(this, typeof(TwilioAudioCallActivity));
                            intent.PutExtra("type", "Twilio_audio_calling_start");
                        }

                        // Same extras as the video handler, filled from the contact at the clicked
                        // position.
                        intent.PutExtra("UserID", item.user_id);
                        intent.PutExtra("avatar", item.avatar);
                        intent.PutExtra("name", item.name);
                        intent.PutExtra("time", TimeNow);
                        intent.PutExtra("CallID", Time);
                        intent.PutExtra("access_token", "YOUR_TOKEN");
                        intent.PutExtra("access_token_2", "YOUR_TOKEN");
                        intent.PutExtra("from_id", "0");
                        intent.PutExtra("active", "0");
                        intent.PutExtra("status", "0");
                        intent.PutExtra("room_name", "TestRoom");

                        StartActivity(intent);
                    }
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Opens the online search screen from the empty-state button.
        /// </summary>
        private void BtnSearchRandomOnClick(object sender, EventArgs eventArgs)
        {
            try
            {
                // The static flag is set before StartActivity, so it is already true when the
                // search activity is created.
                OnlineSearch_Activity.Is_OnlineSearch = true;
                Intent intent = new Intent(this, typeof(OnlineSearch_Activity));
                StartActivity(intent);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        /// <summary>
        /// Handles the toolbar up arrow by finishing this activity. Every other menu item goes to
        /// the base implementation.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            // Android.Resource.Id.Home is the id Android uses for the up arrow enabled in
            // OnCreate.
            if (id == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        #endregion

    }
}
