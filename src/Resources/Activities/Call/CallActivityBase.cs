/*
 * The screen of an outgoing call, shared by the Twilio and Agora audio and video screens. It shows
 * the callee's name and avatar from the intent extras, creates the call on the server, then asks
 * every two seconds whether the other user answered, declined or did not respond and shows which.
 * The hang-up button ends the call and closes the screen. Each subclass gives its layout and the
 * server calls that create, check and end its kind of call; the media itself is not handled here.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using FFImageLoading.Views;
using BriteRio.Resources.Functions;

namespace BriteRio.Resources.Activities.Call
{
    public abstract class CallActivityBase : Android.Support.V7.App.AppCompatActivity
    {
        public string UserID, Avatar, Name, CallID;
        public TextView UserNameTextView, StatusTextView;
        public ImageViewAsync UserImageView;
        public View EndCallButton;
        public Call_User CallUser;

        protected abstract int LayoutId { get; }
        protected abstract Task<Call_User> Create_Call_Async();
        protected abstract Task<string> Check_Answer_Async();
        protected virtual Task End_Call_Async() => Task.CompletedTask;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                SetContentView(LayoutId);

                UserNameTextView = FindViewById<TextView>(Resource.Id.userNameTextView);
                UserImageView = FindViewById<ImageViewAsync>(Resource.Id.userImageViewAsync);
                StatusTextView = FindViewById<TextView>(Resource.Id.textViewStatus);
                EndCallButton = FindViewById(Resource.Id.end_call_button);

                UserID = Intent.GetStringExtra("UserID");
                Avatar = Intent.GetStringExtra("avatar");
                Name = Intent.GetStringExtra("name");
                CallID = Intent.GetStringExtra("CallID");

                UserNameTextView.Text = Name;
                IMethods.Load_Image_From_Url(UserImageView, Avatar);
                EndCallButton.Click += EndCallButtonOnClick;

                Start_Call();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        public async void Start_Call()
        {
            try
            {
                StatusTextView.Text = Language.Lbl_Calling;
                CallUser = await Create_Call_Async();
                if (CallUser == null)
                {
                    StatusTextView.Text = Language.Lbl_Faild_to_connect;
                    return;
                }

                // The server's id replaces the placeholder the new-call screen passed in.
                CallID = CallUser.id;
                StatusTextView.Text = Language.Lbl_Waiting_for_answer;

                while (!IsFinishing)
                {
                    await Task.Delay(2000);
                    if (IsFinishing)
                        break;

                    var status = await Check_Answer_Async();
                    if (status == "answered")
                    {
                        StatusTextView.Text = Language.Lbl_Connected;
                        break;
                    }
                    if (status == "declined")
                    {
                        StatusTextView.Text = Language.Lbl_The_user_declinde_your_call;
                        break;
                    }
                    if (status == "no_answer")
                    {
                        StatusTextView.Text = Language.Lbl_No_respond_from_the_user;
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        private async void EndCallButtonOnClick(object sender, EventArgs eventArgs)
        {
            try
            {
                Finish();
                if (CallUser != null)
                    await End_Call_Async();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }
}
