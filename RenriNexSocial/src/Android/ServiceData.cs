namespace RenriNex.Social.Android
{
    /// <summary>
    /// Settings handed to the Facebook service when SocialServiceFacebook is constructed; both
    /// values are copied in there once.
    /// </summary>
    public class ServiceData
    {
        public string ClientId;

        // publish_actions allow posting on own behalf
        // publish_stream allow posting on own behalf (legacy)
        // read_stream allows reading own newsfeed
        // user_about_me read own status
        // read_friendlists get list of friends
        // friends_about_me
        // user_activities
        // user_likes
        // photo_upload
        // create_note
        public string Scope;
    }
}
