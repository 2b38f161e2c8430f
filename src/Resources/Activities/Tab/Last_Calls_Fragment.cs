/*
 * The Calls page of the main screen: a button that opens the list of contacts to call.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using BriteRio.Resources.Activities.Call;
using BriteRio.Resources.Functions;

namespace BriteRio.Resources.Activities.Tab
{
    /// <summary>
    /// The third page of Tabbed_Main_Activity's pager.
    /// </summary>
    public class Last_Calls_Fragment : Android.Support.V4.App.Fragment
    {
        private Button AddCallButton;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The view is inflated outside the try, so it is returned even if the setup below
            // fails. attachToRoot is false because the fragment manager attaches the view itself.
            View view = inflater.Inflate(Resource.Layout.Last_Calls_Fragment, container, false);
            try
            {
                AddCallButton = view.FindViewById<Button>(Resource.Id.Add_button);
                AddCallButton.Text = Language.Lbl_Call;
                AddCallButton.Click += AddCallButton_OnClick;
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
            return view;
        }

        private void AddCallButton_OnClick(object sender, EventArgs e)
        {
            try
            {
                // Activity is the hosting activity, which serves both as the Intent's context and
                // as the starter. No extras are passed.
                Activity.StartActivity(new Intent(Activity, typeof(AddNewCall_Activity)));
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
        }
    }
}
