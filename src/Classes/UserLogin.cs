namespace _pelteVik.Classes
{
    /// <summary>
    /// The portal's answer to a sign-in: the user, the profile and the session token that the
    /// other calls send back.
    /// </summary>
    public class UserLogin
    {
        public User user { get; set; }
        public Profile profile { get; set; }
        public string token { get; set; }
    }
}
