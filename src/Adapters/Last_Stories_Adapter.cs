/*
 * Shows recent stories in a RecyclerView, one row per Userstories item in an ObservableCollection
 * held by reference, so the caller's collection and the rows change together. Binding fills the
 * name and the description or title, paints the avatar ring from the item's colour string, and
 * loads the avatar from a bundled placeholder, the disk cache or the network. Add puts a new story
 * at the top unless its id already matches an existing one. Update redraws the first row whose
 * ring shows the read colour. Row taps go through OnClick to OnItemClick.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Luseen.Autolinklibrary;
using FFImageLoading;
using FFImageLoading.Transformations;
using FFImageLoading.Views;
using FFImageLoading.Work;
using Refractored.Controls;
using BriteRio.Resources.Functions;
using static BriteRio.Resources.Functions.Classes;
using static BriteRio.Resources.Functions.IMethods;

namespace BriteRio.Adapters
{
    public class Last_Stories_Adapter : RecyclerView.Adapter
    {
        private ObservableCollection<Userstories> StoriesList;
        public  static  RecyclerView Recylercontrol;
        /// <summary>
        /// Position of the most recently bound row.
        /// </summary>
        public int _position;
        public event EventHandler<AdapterClickEvents> OnItemClick;

        public Last_Stories_Adapter(ObservableCollection<Userstories> stories)
        {
            StoriesList = stories;
        }

        // Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            try
            {
                View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.LastestUsersStories, parent, false);

                StoriesViewHolder vh = new StoriesViewHolder(itemView, OnClick);
                return vh;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }


        // Replace the contents of a view (invoked by the layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            try
            {
                var holder = viewHolder as StoriesViewHolder;
                var item = StoriesList[position];
                _position = position;

                if (holder != null)
                {
                    if (Settings.FlowDirection_RightToLeft)
                    {
                        holder.RelativeLayout_main.LayoutDirection = LayoutDirection.Rtl;

                        holder.Txt_Username.TextDirection = TextDirection.FirstStrongRtl;
                        holder.Txt_description.TextDirection = TextDirection.FirstStrongRtl;
                    }
                    holder.Txt_Username.Text = item.name;
                    // "Empty" marks a missing description, and the title is shown instead.
                    if (item.description != "Empty")
                    {
                        holder.Txt_description.Text = item.description;
                    }
                    else
                    {
                        holder.Txt_description.Text = item.title;
                    }

                    // Profile_indicator holds a colour string such as "#ff0000". ParseColor throws
                    // on a string it cannot parse; the catch then logs it and the avatar stays
                    // unloaded.
                    holder.Profile_indicator.BorderColor = Color.ParseColor(item.Profile_indicator);

                    string imageName = item.avatar.Split('/').Last();
                    // Same default-avatar rule as the contacts list, but with a border of width
                    // 12.
                    if (imageName == "d-avatar.jpg")
                    {
                        TaskParameter taskParameter = ImageService.Instance.LoadUrl("no_profile_image.png");
                        taskParameter.LoadingPlaceholder("no_profile_image.png", ImageSource.CompiledResource);
                        taskParameter.ErrorPlaceholder("no_profile_image.png", ImageSource.CompiledResource);
                        taskParameter.TransformPlaceholders(true);
                        taskParameter.Transform(new CircleTransformation(12, "#ffffff"));
                        taskParameter.Into(holder.ProfileImageViewAsync);
                    }
                    else
                    {
                        string OtherUsersImageFile = MultiMedia.GetMediaFrom_Disk(Settings.Application_Name + "/Images/", imageName);
                        if (OtherUsersImageFile == "File Dont Exists")
                        {
                            // The download and the URL load run on a thread-pool task, so binding
                            // returns without waiting for them.
                            Task.Run(() =>
                            {
                                MultiMedia.DownloadMediaTo_DiskAsync(Settings.Application_Name + "/Images/", item.avatar);
                                Methods.Load_Image_From_Url(holder.ProfileImageViewAsync, item.avatar);
                            });
                        }
                        else
                        {
                            Android.Net.Uri OtherUsersImageFileUri = Android.Net.Uri.FromFile(new Java.IO.File(OtherUsersImageFile));

                            TaskParameter taskParameter = ImageService.Instance.LoadFile(OtherUsersImageFileUri.Path);
                            taskParameter.LoadingPlaceholder("no_profile_image.png", ImageSource.CompiledResource);
                            taskParameter.ErrorPlaceholder("no_profile_image.png", ImageSource.CompiledResource);
                            taskParameter.TransformPlaceholders(true);
                            taskParameter.Transform(new CircleTransformation(12, "#ffffff"));
                            // The fade animation is turned off only for images loaded from the
                            // disk cache.
                            taskParameter.FadeAnimation(false);
                            taskParameter.Into(holder.ProfileImageViewAsync);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private void OnClick(AdapterClickEvents args)
        {
            OnItemClick?.Invoke(this, args);
        }

        /// <summary>
        /// Counts the live collection, so items inserted through Add are included at once.
        /// </summary>
        public override int ItemCount => StoriesList.Count;
        public Userstories GetItem(int position)
        {
            return StoriesList[position];
        }

        public void Add(Userstories Story)
        {
            try
            {
                // A story counts as already present when an existing Story_id equals the new id.
                var existing = StoriesList.Where(a => a.Story_id == Story.Story_id).ToList();
                if (existing.Count <= 0)
                {
                    // Add the item
                    StoriesList.Insert(0, Story);
                    // Inserting at index 0 and notifying only that position keeps the newest story
                    // first and animates just the one new row.
                    NotifyItemInserted(0);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        public void Update()
        {
            try
            {
                // Picks the rows whose ring colour contains the read colour, then the first one
                // whose colour equals it exactly, else the first of them; only that row is redrawn.
                var results = StoriesList.Where(a => a.Profile_indicator.Contains(Settings.Story_Read_Color)).ToList();
                if (results.Count > 0)
                {
                    var readStory = results.FirstOrDefault(a => a.Profile_indicator == Settings.Story_Read_Color) ?? results[0];
                    NotifyItemChanged(StoriesList.IndexOf(readStory));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }
}
