/*
 * The invite friends screen: shows the invitation text and sends it through the share chooser.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using BriteRio.Resources.Functions;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace BriteRio.Resources.Activities.SettingsPreferences
{
    [Activity(Theme = "@style/MyTheme")]
    public class Invite_Friends_Activity : AppCompatActivity
    {
        private TextView Txt_InviteText;
        private Button Btn_Invite;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.Invite_Friends_Layout);

                // The description view shows the same text the share sends, so the user sees
                // exactly what will go out.
                Txt_InviteText = FindViewById<TextView>(Resource.Id.Txt_description);
                Btn_Invite = FindViewById<Button>(Resource.Id.SendButton);

                var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
                toolbar.Title = Language.Lbl_Invite_Friends;
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeButtonEnabled(true);

                Txt_InviteText.Text = Language.InviteSMSText;
                // The button is the screen's only action besides the up arrow.
                Btn_Invite.Click += Btn_Invite_OnClick;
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
        /// ActionSend with text/plain lets any app that takes shared text receive the invitation.
        /// </summary>
        private void Btn_Invite_OnClick(object sender, EventArgs e)
        {
            try
            {
                //Share
                var intent = new Intent(Intent.ActionSend);
                intent.PutExtra(Intent.ExtraText, Language.InviteSMSText);
                intent.SetType("text/plain");
                // The chooser makes Android show the list of apps every time, titled with the
                // screen's label, instead of going straight to a saved default app.
                StartActivity(Intent.CreateChooser(intent, Language.Lbl_Invite_Friends));
            }
            catch (Exception exception)
            {
                // A failure to start the share is only written to the console; the screen stays as
                // it was.
                Console.WriteLine(exception);
            }
        }
    }
}
