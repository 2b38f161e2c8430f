/*
 * The launcher: the log-in screen. It sends the user name and password to the server and, when
 * they are accepted, keeps the signed-in user's id and opens the main screen in its place. An
 * empty field, a missing connection or the server's refusal is shown in a toast.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using BriteRio.Resources.Activities.Tab;
using BriteRio.Resources.Functions;
using Newtonsoft.Json.Linq;

namespace BriteRio.Resources.Activities.Default
{
    [Activity(Theme = "@style/MyTheme", MainLauncher = true)]
    public class Login_Activity : AppCompatActivity
    {
        private EditText UsernameEditext;
        private EditText PasswordEditext;
        private Button LoginButton;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.Main);

                UsernameEditext = FindViewById<EditText>(Resource.Id.usernamefield);
                PasswordEditext = FindViewById<EditText>(Resource.Id.passwordfield);
                LoginButton = FindViewById<Button>(Resource.Id.loginButton);

                UsernameEditext.Hint = Language.Lbl_Username;
                PasswordEditext.Hint = Language.Lbl_Password;
                LoginButton.Text = Language.Btn_Log_in;

                LoginButton.Click += LoginButton_OnClick;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }

        private async void LoginButton_OnClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(UsernameEditext.Text) || string.IsNullOrWhiteSpace(PasswordEditext.Text))
                {
                    Toast.MakeText(this, Language.Lbl_Please_enter_your_data, ToastLength.Short).Show();
                    return;
                }

                if (!IMethods.CheckConnectivity(this))
                {
                    Toast.MakeText(this, Language.Lbl_Error_check_internet_connection, ToastLength.Short).Show();
                    return;
                }

                var result = await API_Request.Login_Request_Async(UsernameEditext.Text.Trim(), PasswordEditext.Text, API_Request.Device_ID);
                if (result == null)
                {
                    Toast.MakeText(this, Language.Lbl_Something_went_wrong, ToastLength.Short).Show();
                }
                else if (result["api_status"].ToString() == "200")
                {
                    // Login_Request_Async has already set the session; every later call sends this id with it.
                    API_Request.User_id = result["user_id"].ToString();

                    StartActivity(new Intent(this, typeof(Tabbed_Main_Activity)));
                    Finish();
                }
                else
                {
                    var errors = JObject.FromObject(result["errors"]);
                    Toast.MakeText(this, errors["error_text"].ToString(), ToastLength.Short).Show();
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }
}
