namespace _pelteVik.Classes
{
    public class Profile
    {
        /// <summary>
        /// Names match the JSON keys of the sign-in answer.
        /// </summary>
        public string full_name { get; set; }
        public string mobile { get; set; }
        public string job { get; set; }
        public string education_field { get; set; }
        public string education_degree { get; set; }
        public string university { get; set; }
    }
}
