/*
 * A call the backend created: its id, room and access tokens, and which kind of call it is.
 */
namespace BriteRio.Resources.Functions
{
    public class Call_User
    {
        public string id { get; set; }
        public string room_name { get; set; }
        public string access_token { get; set; }
        public string access_token_2 { get; set; }
        public string type { get; set; }
    }
}
