/*
 * The app's settings: where the backend is, the app's name and colours, and which call library and
 * layout direction it uses.
 */
namespace BriteRio
{
    public static class Settings
    {
        /// <summary>The backend's address, scheme://host[:port] with no trailing slash.</summary>
        public static string WebsiteUrl = "http://127.0.0.1:5080";

        /// <summary>The time-zone look-up Login makes before it signs in.</summary>
        public static string TimezoneUrl = WebsiteUrl + "/json/";

        public static string Application_Name = "BriteRio";
        public static string MainColor = "#a84849";
        public static string Story_Read_Color = "#808080";
        public static bool FlowDirection_RightToLeft = false;
        public static bool Show_Online_Oflline_Message = false;
        public static int StickersOnEachRow = 4;

        // Which library places calls: the Twilio screens when only Twilio is on, the Agora screens
        // when only Agora is on.
        public static bool Use_Agora_Library = false;
        public static bool Use_Twilio_Library = true;
    }
}
